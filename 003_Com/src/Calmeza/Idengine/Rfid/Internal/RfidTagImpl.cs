/*
 * Exposes the Java RfidTagImpl class to managed code as an IRfidTag, with each tag reading
 * available as a read-only property backed by a Java getter. Every property works in two
 * directions that share the static _members table. The getter calls the Java method by name and
 * JNI signature, and a lazily cached delegate lets Java call back into managed code when a managed
 * subclass overrides the property. Wrappers are only made over existing Java handles, and strings
 * and the protocol object are converted between JNI references and managed objects on every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/internal/RfidTagImpl", DoNotGenerateAcw=true)]
	public class RfidTagImpl : global::Com.Calmeza.Idengine.Internal.DeviceResponseImpl, global::Com.Calmeza.Idengine.Rfid.Api.IRfidTag {
		/// <summary>
		/// Member table keyed on the Java class name. Each getter below resolves its Java method
		/// through it by a "name.signature" id, and ThresholdType reports the managed type it was
		/// built for.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/internal/RfidTagImpl", typeof (RfidTagImpl));

		/// <summary>
		/// Hides the base class's class_ref, so that code reaching class_ref through this type gets
		/// RfidTagImpl's own JNI class instead of the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this declaring class rather than the instance's runtime class. Together with
		/// ThresholdType, it tells the invocation layer which type the getters below belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle that already exists on the Java side. transfer states whether the wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected RfidTagImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays null until the connector below first asks for it. After that, the same delegate is
		/// reused for every registration.
		/// </summary>
		static Delegate cb_getAntennaNumber;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AntennaNumber. The runtime asks it
		/// for a delegate when a managed subclass is registered with Java, which binds the native
		/// getAntennaNumber to n_GetAntennaNumber.
		/// </summary>
		static Delegate GetGetAntennaNumberHandler ()
		{
			if (cb_getAntennaNumber == null)
				cb_getAntennaNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntennaNumber);
			return cb_getAntennaNumber;
		}

		static int n_GetAntennaNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Java still owns native__this, so DoNotTransfer only looks up the managed peer
			// without taking the reference. Reading the virtual property then reaches any subclass
			// override.
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AntennaNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getAntennaNumber' and count(parameter)=0]"
		public virtual unsafe int AntennaNumber {
			// "()I" means no arguments and a Java int result, matching the Func<IntPtr, IntPtr,
			// int> shape of the callback delegate. The __id string must repeat the same name and
			// signature.
			[Register ("getAntennaNumber", "()I", "GetGetAntennaNumberHandler")]
			get {
				const string __id = "getAntennaNumber.()I";
				// Null is passed because the method takes no arguments, and the 32-bit result
				// comes back without conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy cache as for AntennaNumber, but the callback returns an object handle (IntPtr)
		/// rather than a primitive.
		/// </summary>
		static Delegate cb_getDataString;
#pragma warning disable 0169
		static Delegate GetGetDataStringHandler ()
		{
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataString);
			return cb_getDataString;
		}

		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java needs a reference it can use after the callback returns, so the managed string
			// is copied into a new Java string.
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getDataString' and count(parameter)=0]"
		public virtual unsafe string DataString {
			[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler")]
			get {
				const string __id = "getDataString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString copy the Java string into a managed one and
				// delete the local reference, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataSubType;
#pragma warning disable 0169
		static Delegate GetGetDataSubTypeHandler ()
		{
			if (cb_getDataSubType == null)
				cb_getDataSubType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSubType);
			return cb_getDataSubType;
		}

		static IntPtr n_GetDataSubType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted the same way as in n_GetDataString: the managed value leaves as a new Java
			// string.
			return JNIEnv.NewString (__this.DataSubType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getDataSubType' and count(parameter)=0]"
		public virtual unsafe string DataSubType {
			[Register ("getDataSubType", "()Ljava/lang/String;", "GetGetDataSubTypeHandler")]
			get {
				const string __id = "getDataSubType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same transfer as DataString: the local reference is consumed by the string copy.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataType;
#pragma warning disable 0169
		static Delegate GetGetDataTypeHandler ()
		{
			if (cb_getDataType == null)
				cb_getDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataType);
			return cb_getDataType;
		}

		static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the other string callbacks, it returns a fresh Java string built from the
			// managed property.
			return JNIEnv.NewString (__this.DataType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getDataType' and count(parameter)=0]"
		public virtual unsafe string DataType {
			[Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler")]
			get {
				const string __id = "getDataType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is converted and its local reference deleted in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFrequency;
#pragma warning disable 0169
		static Delegate GetGetFrequencyHandler ()
		{
			if (cb_getFrequency == null)
				cb_getFrequency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrequency);
			return cb_getFrequency;
		}

		static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same round trip as n_GetAntennaNumber: it looks up the peer without ownership, then
			// reads the possibly overridden property.
			return __this.Frequency;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getFrequency' and count(parameter)=0]"
		public virtual unsafe int Frequency {
			[Register ("getFrequency", "()I", "GetGetFrequencyHandler")]
			get {
				const string __id = "getFrequency.()I";
				// Uses the same int invocation as AntennaNumber, matching the "()I" signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getReadCount;
#pragma warning disable 0169
		static Delegate GetGetReadCountHandler ()
		{
			if (cb_getReadCount == null)
				cb_getReadCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReadCount);
			return cb_getReadCount;
		}

		static int n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int flows back to Java unchanged.
			return __this.ReadCount;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getReadCount' and count(parameter)=0]"
		public virtual unsafe int ReadCount {
			[Register ("getReadCount", "()I", "GetGetReadCountHandler")]
			get {
				const string __id = "getReadCount.()I";
				// "()I" again, so the 32-bit invocation applies.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getReadTime;
#pragma warning disable 0169
		static Delegate GetGetReadTimeHandler ()
		{
			if (cb_getReadTime == null)
				cb_getReadTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetReadTime);
			return cb_getReadTime;
		}

		static long n_GetReadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getReadTime' and count(parameter)=0]"
		public virtual unsafe long ReadTime {
			[Register ("getReadTime", "()J", "GetGetReadTimeHandler")]
			get {
				const string __id = "getReadTime.()J";
				// "J" is the JNI code for a 64-bit long, so the Int64 variant must be used. An
				// Int32 call would not match the method's signature.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRssi);
			return cb_getRssi;
		}

		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same peer lookup and int return as the other primitive callbacks.
			return __this.Rssi;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getRssi' and count(parameter)=0]"
		public virtual unsafe int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
				// Another "()I" getter, called with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTagId);
			return cb_getTagId;
		}

		static int n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed TagId as a Java int with no conversion.
			return __this.TagId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getTagId' and count(parameter)=0]"
		public virtual unsafe int TagId {
			[Register ("getTagId", "()I", "GetGetTagIdHandler")]
			get {
				const string __id = "getTagId.()I";
				// Resolves getTagId through the same member table by its name and signature id.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getTagProtocol;
#pragma warning disable 0169
		static Delegate GetGetTagProtocolHandler ()
		{
			// Returns an IntPtr because Java receives an object reference here, not a primitive.
			if (cb_getTagProtocol == null)
				cb_getTagProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagProtocol);
			return cb_getTagProtocol;
		}

		static IntPtr n_GetTagProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Internal.RfidTagImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the protocol object's Java peer.
			// That reference belongs to the callback's JNI frame, so no global reference is left
			// behind.
			return JNIEnv.ToLocalJniHandle (__this.TagProtocol);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.internal']/class[@name='RfidTagImpl']/method[@name='getTagProtocol' and count(parameter)=0]"
		public virtual unsafe global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol TagProtocol {
			// The signature's return type is the Java interface, so the result arrives as an
			// object reference to convert.
			[Register ("getTagProtocol", "()Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;", "GetGetTagProtocolHandler")]
			get {
				const string __id = "getTagProtocol.()Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the local reference and returns either the existing managed
				// peer or a new wrapper. A Java object with no managed class of its own is wrapped
				// through the IRfidTagProtocolInvoker named on IRfidTagProtocol's Register
				// attribute, whose constructor checks that the object really implements
				// RfidTagProtocol.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
