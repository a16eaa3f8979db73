/*
 * Wraps the Java class com.calmeza.idengine.internal.SettingParcel, an Android Parcelable, so
 * managed code can build it, read and write its fields and call its parcel methods. Each property
 * reads or writes one Java field, looked up by name and JNI type descriptor through the shared
 * static _members table. The three public or protected constructors each create the Java object
 * with the matching Java constructor and bind it to this managed peer. DescribeContents and
 * WriteToParcel forward to Java. Their static n_ callbacks route calls that start on the Java side
 * back to managed overrides.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/SettingParcel", DoNotGenerateAcw=true)]
	public class SettingParcel : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field on every access and wraps the returned local
			// reference, taking ownership of it with TransferLocalRef; nothing is cached on the
			// managed side.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/field[@name='flags']"
		[Register ("flags")]
		public  int Flags {
			// The key is the field name plus its JNI descriptor, so "flags.I" is the Java int
			// field flags; a mismatched descriptor would fail the field lookup.
			get { return _members.InstanceFields.GetInt32Value ("flags.I", this); }
			set { _members.InstanceFields.SetValue ("flags.I", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/field[@name='groupId']"
		[Register ("groupId")]
		public  long GroupId {
			// "groupId.J" names the Java long field groupId; J is the JNI descriptor for long,
			// matching the Int64 accessors used here.
			get { return _members.InstanceFields.GetInt64Value ("groupId.J", this); }
			set { _members.InstanceFields.SetValue ("groupId.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/field[@name='settingId']"
		[Register ("settingId")]
		public  long SettingId {
			get { return _members.InstanceFields.GetInt64Value ("settingId.J", this); }
			set { _members.InstanceFields.SetValue ("settingId.J", this, value); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/field[@name='type']"
		[Register ("type")]
		public  global::Com.Calmeza.Idengine.Api.ISettingType Type {
			get {
				// The descriptor uses $ because Type is a nested class of
				// com.calmeza.idengine.api.Setting; the wrapper takes ownership of the local
				// reference that GetObjectValue returns.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (_members.InstanceFields.GetObjectValue ("type.Lcom/calmeza/idengine/api/Setting$Type;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local JNI reference is made for the managed value so it can be
				// passed to SetValue.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lcom/calmeza/idengine/api/Setting$Type;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is deleted in finally, so it is released even if the
					// store throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/field[@name='value']"
		[Register ("value")]
		public  global::Java.Lang.Object Value {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as the Type setter: temporary local reference, store into the
				// Object-typed value field, release in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("value.Ljava/lang/Object;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class com/calmeza/idengine/internal/SettingParcel, taken from the
		/// shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the member table so that all field and method lookups for this type
		/// go through the same cached class and IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds, which the base machinery compares with the object's runtime type when deciding
		/// how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java instance; the transfer argument says whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected SettingParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by every instance; it resolves and caches the Java class
		/// plus field and method IDs from the signature strings used throughout the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/calmeza/idengine/internal/SettingParcel", typeof (SettingParcel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/constructor[@name='SettingParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SettingParcel (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, this peer is already bound to a Java instance, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null Parcel is passed to Java as a null reference (IntPtr.Zero) and is not
			// rejected here.
			__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);

			// StartCreateInstance creates the Java object for GetType(), which may be a managed
			// subclass. SetHandle binds that object to this peer before FinishCreateInstance runs
			// the (Landroid/os/Parcel;)V constructor, so the peer already exists if the Java
			// constructor calls back into managed code.
			var o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}

		/// <summary>
		/// Holds the delegate created by GetDescribeContentsHandler; it is created on first request
		/// and then reused.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Entry point when Java calls describeContents on an object that has a managed peer; it
		/// finds that peer without taking ownership of the handle and calls its (possibly
		/// overridden) DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Internal.SettingParcel __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls the Java describeContents through the member table; null means the method
			// takes no arguments.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for writeToParcel, created lazily by the handler below in the same way
		/// as cb_describeContents.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed bridge for writeToParcel: both handles are wrapped without taking
		/// ownership, because the JNI caller still owns them.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_parcelFlags)
		{
			global::Com.Calmeza.Idengine.Internal.SettingParcel __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Internal.SettingParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw JNI int becomes the ParcelableWriteFlags enum, the reverse of the (int) cast
			// in WriteToParcel.
			global::Android.OS.ParcelableWriteFlags parcelFlags = (global::Android.OS.ParcelableWriteFlags) native_parcelFlags;
			__this.WriteToParcel (dest, parcelFlags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags parcelFlags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			__args [1] = new JniArgumentValue ((int) parcelFlags);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/constructor[@name='SettingParcel' and count(parameter)=5 and parameter[1][@type='com.calmeza.idengine.api.SettingGroup'] and parameter[2][@type='com.calmeza.idengine.api.Setting'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='int'] and parameter[5][@type='com.calmeza.idengine.api.Setting.Type']]"
		[Register (".ctor", "(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;ILcom/calmeza/idengine/api/Setting$Type;)V", "")]
		public unsafe SettingParcel (global::Com.Calmeza.Idengine.Api.ISettingGroup d, global::Com.Calmeza.Idengine.Api.ISetting s, global::Java.Lang.Object value, int flags, global::Com.Calmeza.Idengine.Api.ISettingType type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Arguments follow the Java signature order: group, setting, value, int flags, type.
			// Interface-typed arguments are cast to Java.Lang.Object to get their handle, and any
			// null becomes a Java null.
			var __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((d == null) ? IntPtr.Zero : ((global::Java.Lang.Object) d).Handle);
			__args [1] = new JniArgumentValue ((s == null) ? IntPtr.Zero : ((global::Java.Lang.Object) s).Handle);
			__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [3] = new JniArgumentValue (flags);
			__args [4] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// The five-argument constructor uses the same start, bind, finish sequence as the
			// Parcel constructor; the signature string must match the Java constructor exactly or
			// it will not be found.
			var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;ILcom/calmeza/idengine/api/Setting$Type;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/calmeza/idengine/api/SettingGroup;Lcom/calmeza/idengine/api/Setting;Ljava/lang/Object;ILcom/calmeza/idengine/api/Setting$Type;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='SettingParcel']/constructor[@name='SettingParcel' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.internal.SettingInfoImpl']]"
		[Register (".ctor", "(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V", "")]
		public unsafe SettingParcel (global::Com.Calmeza.Idengine.Internal.SettingInfoImpl si) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// SettingInfoImpl is a class type, so its Handle is read directly, with no cast
			// through Java.Lang.Object.
			__args [0] = new JniArgumentValue ((si == null) ? IntPtr.Zero : si.Handle);
			var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/calmeza/idengine/internal/SettingInfoImpl;)V", this, __args);
		}

	}
}
