/*
 * Exposes a Java RFID antenna interface and several Java constant-holder classes to .NET through
 * JNI. IRfidAntennaInvoker wraps a Java object that has been checked to implement RfidAntenna.
 * .NET callers read its properties, each of which looks up a Java method ID once per instance on
 * the object's own class and then invokes it. The static n_* callbacks run the other way, letting
 * Java call into a managed implementation of the interface. The abstract RfidConstants* classes
 * expose static getters, each reading one Java static field by name and signature and wrapping the
 * result in the matching interface. The *Consts classes reuse the same Java names but are marked
 * obsolete as errors, so any code that uses them fails to build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']"
	[Register ("com/calmeza/idengine/rfid/api/RfidAntenna", DoNotGenerateAcw=true)]
	internal class IRfidAntennaInvoker : Java.Lang.Object, global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna {
	
		/// <summary>
		/// Peer metadata for the Java RfidAntenna interface, shared by every instance of this
		/// wrapper. It supplies the interface class handle used by Validate and the managed type
		/// reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidAntenna", typeof (IRfidAntennaInvoker));
	
		/// <summary>
		/// Handle of the interface class itself. Validate tests incoming instances against it,
		/// unlike class_ref, which holds the concrete Java class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// Hands the base class the concrete class kept in class_ref rather than the interface
		/// class from java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	
		/// <summary>
		/// Global reference to the Java class of the wrapped object, set in the constructor and
		/// freed in Dispose. Every method ID below is looked up on this class, so it must be
		/// non-zero before any property is read.
		/// </summary>
		IntPtr class_ref;
	
		/// <summary>
		/// Returns the managed peer for a Java handle. The transfer argument says whether the
		/// caller's JNI reference is taken over or left alone.
		/// </summary>
		public static Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (handle, transfer);
		}
	
		/// <summary>
		/// Runs as the argument to the base constructor, so the check happens before any peer is
		/// set up. A handle whose Java class does not implement RfidAntenna throws
		/// InvalidCastException naming that class. A handle that passes is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.rfid.api.RfidAntenna"));
			return handle;
		}
	
		/// <summary>
		/// Frees the class reference before base disposal. Zeroing it afterwards means a second
		/// Dispose skips DeleteGlobalRef instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		public IRfidAntennaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that becomes invalid when the current JNI
			// frame ends. It is promoted to a global reference that lives as long as this wrapper,
			// and the local one is released at once so the local reference table does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		/// <summary>
		/// Cached delegate for the Java-to-.NET getAntennaNumber callback. It is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getAntennaNumber;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AntennaNumber, so the runtime finds it by that name
		/// rather than through a direct call. It wraps n_GetAntennaNumber with JNINativeWrapper
		/// before returning it.
		/// </summary>
		static Delegate GetGetAntennaNumberHandler ()
		{
			if (cb_getAntennaNumber == null)
				cb_getAntennaNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntennaNumber);
			return cb_getAntennaNumber;
		}
	
		/// <summary>
		/// Entry point when Java calls getAntennaNumber on a managed object. native__this is
		/// resolved to its managed peer with DoNotTransfer because that reference belongs to the
		/// Java caller, and the int is returned as is.
		/// </summary>
		static int n_GetAntennaNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AntennaNumber;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Method ID for getAntennaNumber on class_ref, where zero means not yet looked up. Each
		/// instance resolves its own ID because class_ref can differ from one wrapped object to the
		/// next.
		/// </summary>
		IntPtr id_getAntennaNumber;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getAntennaNumber' and count(parameter)=0]"
		[Register ("getAntennaNumber", "()I", "GetGetAntennaNumberHandler")]
		public unsafe int AntennaNumber {
			get {
				if (id_getAntennaNumber == IntPtr.Zero)
					id_getAntennaNumber = JNIEnv.GetMethodID (class_ref, "getAntennaNumber", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAntennaNumber);
			}
		}
	
		/// <summary>
		/// Cached callback delegate for getDescription, created lazily in the same way as
		/// cb_getAntennaNumber.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}
	
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed string through the ISetting view of the object and creates a new
			// Java string handle from it, which Java receives as the return value.
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISetting) __this).Description);
		}
#pragma warning restore 0169
	
		IntPtr id_getDescription;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference to a Java string. TransferLocalRef
				// lets GetString convert it to a .NET string and release that reference, so
				// repeated reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Cached callback delegate for getId, built on first request.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetId);
			return cb_getId;
		}
	
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetAntennaNumber, but returns the long Id read through the
			// ISetting view.
			return ((global::Com.Calmeza.Idengine.Api.ISetting) __this).Id;
		}
#pragma warning restore 0169
	
		IntPtr id_getId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler")]
		public unsafe long Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()J");
				// The signature ()J selects a long result, matching CallLongMethod. Both the
				// signature and the call type have to agree with the Java return type.
				return JNIEnv.CallLongMethod (Handle, id_getId);
			}
		}
	
		/// <summary>
		/// Cached callback delegate for getName, built on first request.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}
	
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Name into a new Java string handle for the Java caller.
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISetting) __this).Name);
		}
#pragma warning restore 0169
	
		IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public unsafe string Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same conversion as Description: one call turns the returned local string
				// reference into a .NET string and releases it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Cached callback delegate for getShortDescription, built on first request.
		/// </summary>
		static Delegate cb_getShortDescription;
#pragma warning disable 0169
		static Delegate GetGetShortDescriptionHandler ()
		{
			if (cb_getShortDescription == null)
				cb_getShortDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDescription);
			return cb_getShortDescription;
		}
	
		static IntPtr n_GetShortDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ShortDescription into a new Java string handle, as the other
			// string callbacks do.
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISetting) __this).ShortDescription);
		}
#pragma warning restore 0169
	
		IntPtr id_getShortDescription;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getShortDescription' and count(parameter)=0]"
		[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler")]
		public unsafe string ShortDescription {
			get {
				if (id_getShortDescription == IntPtr.Zero)
					id_getShortDescription = JNIEnv.GetMethodID (class_ref, "getShortDescription", "()Ljava/lang/String;");
				// Uses the same lazy method ID lookup and local-reference handoff as Name and
				// Description.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getShortDescription), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Cached callback delegate for getType, built on first request.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}
	
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Type is a Java object rather than a primitive or a string, so ToLocalJniHandle turns
			// the managed value into a local JNI handle for return to Java.
			return JNIEnv.ToLocalJniHandle (((global::Com.Calmeza.Idengine.Api.ISetting) __this).Type);
		}
#pragma warning restore 0169
	
		IntPtr id_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/calmeza/idengine/api/Setting$Type;", "GetGetTypeHandler")]
		public unsafe global::Com.Calmeza.Idengine.Api.ISettingType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/calmeza/idengine/api/Setting$Type;");
				// Wraps the returned Setting$Type object as ISettingType. TransferLocalRef hands
				// the local reference to the wrapper instead of leaving it for this code to free.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Cached callback delegate for toString, built on first request.
		/// </summary>
		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}
	
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna __this = global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java toString call on a managed implementation is answered by that object's
			// ToString, called through its ISetting view.
			return JNIEnv.NewString (((global::Com.Calmeza.Idengine.Api.ISetting) __this).ToString ());
		}
#pragma warning restore 0169
	
		IntPtr id_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public unsafe string ToString ()
		{
			// Calls the Java toString of the wrapped object through a method ID cached per
			// instance, so the text comes from the Java side.
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Antennas']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Antennas", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsAntennas : Java.Lang.Object {
		
		/// <summary>
		/// Peer metadata for the Java Antennas holder class. Its StaticFields accessor reads the
		/// static fields exposed below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Antennas", typeof (RfidConstantsAntennas));
		
		/// <summary>
		/// The constructor is internal and the class is abstract, so code outside this assembly can
		/// neither create nor subclass it and reaches it only through the static properties.
		/// </summary>
		internal RfidConstantsAntennas ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Antennas']/field[@name='ANTENNA_1']"
		[Register ("ANTENNA_1")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna Antenna1 {
			get {
				// The field ID is the field name, a dot, then the JNI type signature. For example,
				// "ANTENNA_1." followed by "Lcom/calmeza/idengine/rfid/api/RfidAntenna;".
				const string __id = "ANTENNA_1.Lcom/calmeza/idengine/rfid/api/RfidAntenna;";
				// Reads the Java static field on each access. No result is stored in this class,
				// so every read goes through JNI and yields a new local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of that local reference to GetObject, which
				// returns it wrapped as IRfidAntenna.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Antennas']/field[@name='ANTENNA_2']"
		[Register ("ANTENNA_2")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna Antenna2 {
			get {
				// Same lookup as Antenna1 with ANTENNA_2 as the field name. The name and type
				// signature in the id must match the Java class exactly for the field to be found.
				const string __id = "ANTENNA_2.Lcom/calmeza/idengine/rfid/api/RfidAntenna;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Antennas']/field[@name='ANTENNA_3']"
		[Register ("ANTENNA_3")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna Antenna3 {
			get {
				// Reads ANTENNA_3 the same way, returning a fresh wrapper each time the getter
				// runs.
				const string __id = "ANTENNA_3.Lcom/calmeza/idengine/rfid/api/RfidAntenna;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Antennas']/field[@name='ANTENNA_4']"
		[Register ("ANTENNA_4")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna Antenna4 {
			get {
				// Reads ANTENNA_4 the same way as the other antenna getters.
				const string __id = "ANTENNA_4.Lcom/calmeza/idengine/rfid/api/RfidAntenna;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidAntenna> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	/// <summary>
	/// Shares the Java name of RfidConstantsAntennas. The Obsolete attribute with its second
	/// argument true turns any use into a build error, and the private constructor leaves nothing
	/// outside this type able to derive from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Antennas", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RfidConstantsAntennas' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsAntennasConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsAntennas {
		private RfidConstantsAntennasConsts ()
		{
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2MemoryBanks", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsGen2MemoryBanks : Java.Lang.Object {
		
		/// <summary>
		/// Peer metadata for the Java Gen2MemoryBanks holder class, used by each static getter
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2MemoryBanks", typeof (RfidConstantsGen2MemoryBanks));
		
		internal RfidConstantsGen2MemoryBanks ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']/field[@name='MEM_BANK_EPC']"
		[Register ("MEM_BANK_EPC")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank MemBankEpc {
			get {
				// Each getter in this class reads one static field of Java type Gen2MemoryBank by
				// name and signature and wraps it as IGen2MemoryBank, handing over the local
				// reference.
				const string __id = "MEM_BANK_EPC.Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']/field[@name='MEM_BANK_NONE']"
		[Register ("MEM_BANK_NONE")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank MemBankNone {
			get {
				const string __id = "MEM_BANK_NONE.Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				// Reads MEM_BANK_NONE with the same id format and ownership transfer as
				// MemBankEpc.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']/field[@name='MEM_BANK_RES']"
		[Register ("MEM_BANK_RES")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank MemBankRes {
			get {
				const string __id = "MEM_BANK_RES.Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				// Reads MEM_BANK_RES the same way, going through JNI on every access.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']/field[@name='MEM_BANK_TID']"
		[Register ("MEM_BANK_TID")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank MemBankTid {
			get {
				const string __id = "MEM_BANK_TID.Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				// Reads MEM_BANK_TID the same way as the other memory bank getters.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']/field[@name='MEM_BANK_USER']"
		[Register ("MEM_BANK_USER")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank MemBankUser {
			get {
				const string __id = "MEM_BANK_USER.Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				// Reads MEM_BANK_USER the same way as the other memory bank getters.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2MemoryBanks']/field[@name='MEM_EPC']"
		[Register ("MEM_EPC")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank MemEpc {
			get {
				// MEM_EPC is read as its own Java field, independent of MEM_BANK_EPC above, with
				// its own name in the id string.
				const string __id = "MEM_EPC.Lcom/calmeza/idengine/rfid/api/Gen2MemoryBank;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBank> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	/// <summary>
	/// Shares the Java name of RfidConstantsGen2MemoryBanks. It is obsolete as an error, and its
	/// private constructor prevents instances and outside subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2MemoryBanks", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RfidConstantsGen2MemoryBanks' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsGen2MemoryBanksConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsGen2MemoryBanks {
		private RfidConstantsGen2MemoryBanksConsts ()
		{
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2QueryTargets']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2QueryTargets", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsGen2QueryTargets : Java.Lang.Object {
		
		/// <summary>
		/// Peer metadata for the Java Gen2QueryTargets holder class, used by the getters below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2QueryTargets", typeof (RfidConstantsGen2QueryTargets));
		
		internal RfidConstantsGen2QueryTargets ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2QueryTargets']/field[@name='TARGET_A']"
		[Register ("TARGET_A")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget TargetA {
			get {
				// Each getter here reads one static field of Java type Gen2QueryTarget and wraps
				// it as IGen2QueryTarget. A new JNI read happens on every access.
				const string __id = "TARGET_A.Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2QueryTargets']/field[@name='TARGET_B']"
		[Register ("TARGET_B")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget TargetB {
			get {
				// Reads TARGET_B with the same id format and local-reference transfer as TargetA.
				const string __id = "TARGET_B.Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2QueryTargets']/field[@name='TARGET_DUAL']"
		[Register ("TARGET_DUAL")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget TargetDual {
			get {
				// Reads TARGET_DUAL the same way as the other query target getters.
				const string __id = "TARGET_DUAL.Lcom/calmeza/idengine/rfid/api/Gen2QueryTarget;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTarget> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	/// <summary>
	/// Shares the Java name of RfidConstantsGen2QueryTargets. It is obsolete as an error, so
	/// referencing it fails the build.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2QueryTargets", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RfidConstantsGen2QueryTargets' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsGen2QueryTargetsConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsGen2QueryTargets {
		private RfidConstantsGen2QueryTargetsConsts ()
		{
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2ReadSensitivities']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2ReadSensitivities", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsGen2ReadSensitivities : Java.Lang.Object {
		
		/// <summary>
		/// Peer metadata for the Java Gen2ReadSensitivities holder class, used by the getters
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2ReadSensitivities", typeof (RfidConstantsGen2ReadSensitivities));
		
		internal RfidConstantsGen2ReadSensitivities ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2ReadSensitivities']/field[@name='SENSITIVITY_HIGH']"
		[Register ("SENSITIVITY_HIGH")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity SensitivityHigh {
			get {
				// Each getter here reads one static field of Java type Gen2ReadSensitivity and
				// wraps it as IGen2ReadSensitivity, transferring the local reference.
				const string __id = "SENSITIVITY_HIGH.Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2ReadSensitivities']/field[@name='SENSITIVITY_LOW']"
		[Register ("SENSITIVITY_LOW")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity SensitivityLow {
			get {
				// Reads SENSITIVITY_LOW the same way as SensitivityHigh.
				const string __id = "SENSITIVITY_LOW.Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2ReadSensitivities']/field[@name='SENSITIVITY_MED']"
		[Register ("SENSITIVITY_MED")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity SensitivityMed {
			get {
				// Reads SENSITIVITY_MED the same way as the other sensitivity getters.
				const string __id = "SENSITIVITY_MED.Lcom/calmeza/idengine/rfid/api/Gen2ReadSensitivity;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	/// <summary>
	/// Shares the Java name of RfidConstantsGen2ReadSensitivities. It is obsolete as an error, and
	/// its private constructor allows no instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2ReadSensitivities", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RfidConstantsGen2ReadSensitivities' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsGen2ReadSensitivitiesConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsGen2ReadSensitivities {
		private RfidConstantsGen2ReadSensitivitiesConsts ()
		{
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2Sessions']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2Sessions", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsGen2Sessions : Java.Lang.Object {
		
		/// <summary>
		/// Peer metadata for the Java Gen2Sessions holder class, used by the four session getters
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2Sessions", typeof (RfidConstantsGen2Sessions));
		
		internal RfidConstantsGen2Sessions ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2Sessions']/field[@name='S0']"
		[Register ("S0")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session S0 {
			get {
				// Each getter here reads one static field of Java type Gen2Session and wraps it as
				// IGen2Session. The property name matches the Java field name directly.
				const string __id = "S0.Lcom/calmeza/idengine/rfid/api/Gen2Session;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2Sessions']/field[@name='S1']"
		[Register ("S1")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session S1 {
			get {
				// Reads S1 with the same id format and local-reference transfer as S0.
				const string __id = "S1.Lcom/calmeza/idengine/rfid/api/Gen2Session;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2Sessions']/field[@name='S2']"
		[Register ("S2")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session S2 {
			get {
				// Reads S2 the same way as the other session getters.
				const string __id = "S2.Lcom/calmeza/idengine/rfid/api/Gen2Session;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Gen2Sessions']/field[@name='S3']"
		[Register ("S3")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session S3 {
			get {
				// Reads S3 the same way as the other session getters.
				const string __id = "S3.Lcom/calmeza/idengine/rfid/api/Gen2Session;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Session> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
	
	/// <summary>
	/// Shares the Java name of RfidConstantsGen2Sessions. It is obsolete as an error, so any
	/// reference to it stops the build, and its private constructor prevents instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Gen2Sessions", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RfidConstantsGen2Sessions' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsGen2SessionsConsts : global::Com.Calmeza.Idengine.Rfid.Api.RfidConstantsGen2Sessions {
		private RfidConstantsGen2SessionsConsts ()
		{
		}
	}

}
