/*
 * Wraps a Java object that implements the Gen2Tag interface as a managed IGen2Tag and forwards
 * every property and byte-array read across JNI. The constructor checks the handle's class and
 * keeps a global reference to the object's concrete class in class_ref. Each getter resolves and
 * caches its method ID against that class on first use, calls it on the object's handle and
 * converts the result, taking over any local reference that comes back. Dispose frees class_ref
 * before the base releases the object. In the other direction, each static n_ method lets Java
 * read a managed IGen2Tag, turning strings, byte arrays and objects into new JNI local references,
 * with a cb_ field caching its delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2Tag", DoNotGenerateAcw=true)]
	internal class IGen2TagInvoker : global::Java.Lang.Object, global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag {

		/// <summary>
		/// A static descriptor of the Java interface type, shared by every wrapper. java_class_ref
		/// reads the class handle from it for the check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/Gen2Tag", typeof (IGen2TagInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// A global reference to the concrete class of the wrapped object. All sixteen method
		/// lookups below use it, and it is zero only after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base the concrete class held in class_ref as this peer's Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IGen2Tag peer for a JNI handle, taking over or borrowing the
		/// reference as transfer specifies.
		/// </summary>
		public static global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the constructor's base-call argument, so a handle of any other class throws
		/// InvalidCastException before the base takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calmeza.idengine.rfid.api.Gen2Tag"));
			return handle;
		}

		/// <summary>
		/// The class reference must go first because base.Dispose then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Setting the field to zero turns a second Dispose into a no-op for this reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGen2TagInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would vanish when the current JNI frame ends, so it is
			// promoted to a global one for the wrapper's lifetime and the local one is deleted
			// immediately to keep the local table small.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until GetGetEpcStringHandler first wraps n_GetEpcString, then reused.
		/// </summary>
		static Delegate cb_getEpcString;
#pragma warning disable 0169
		static Delegate GetGetEpcStringHandler ()
		{
			if (cb_getEpcString == null)
				cb_getEpcString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEpcString);
			return cb_getEpcString;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the Java reference, then returns
		/// EpcString to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetEpcString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EpcString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means not resolved yet. The other id_ fields
		/// below work the same way.
		/// </summary>
		IntPtr id_getEpcString;
		public unsafe string EpcString {
			get {
				if (id_getEpcString == IntPtr.Zero)
					id_getEpcString = JNIEnv.GetMethodID (class_ref, "getEpcString", "()Ljava/lang/String;");
				// "()Ljava/lang/String;" returns a String. TransferLocalRef lets GetString free
				// the local reference after building the managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEpcString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSensorValue;
#pragma warning disable 0169
		static Delegate GetGetSensorValueHandler ()
		{
			if (cb_getSensorValue == null)
				cb_getSensorValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSensorValue);
			return cb_getSensorValue;
		}

		/// <summary>
		/// SensorValue is an object, so ToLocalJniHandle returns a new local reference to its Java
		/// instance for the caller.
		/// </summary>
		static IntPtr n_GetSensorValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SensorValue);
		}
#pragma warning restore 0169

		IntPtr id_getSensorValue;
		public unsafe global::Java.Lang.Integer SensorValue {
			get {
				if (id_getSensorValue == IntPtr.Zero)
					id_getSensorValue = JNIEnv.GetMethodID (class_ref, "getSensorValue", "()Ljava/lang/Integer;");
				// The Java method returns a boxed Integer, not an int, so the result is wrapped as
				// a Java.Lang.Integer peer that takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSensorValue), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEpcBytes;
#pragma warning disable 0169
		static Delegate GetGetEpcBytesHandler ()
		{
			if (cb_getEpcBytes == null)
				cb_getEpcBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEpcBytes);
			return cb_getEpcBytes;
		}

		/// <summary>
		/// Returns the managed byte[] to Java by building a new Java byte array through NewArray.
		/// </summary>
		static IntPtr n_GetEpcBytes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEpcBytes ());
		}
#pragma warning restore 0169

		IntPtr id_getEpcBytes;
		public unsafe byte[] GetEpcBytes ()
		{
			if (id_getEpcBytes == IntPtr.Zero)
				id_getEpcBytes = JNIEnv.GetMethodID (class_ref, "getEpcBytes", "()[B");
			// "()[B" is a method that returns a byte array. GetArray builds a managed byte[] from
			// the Java array and, with TransferLocalRef, frees the returned reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEpcBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getEpcMemory;
#pragma warning disable 0169
		static Delegate GetGetEpcMemoryHandler ()
		{
			if (cb_getEpcMemory == null)
				cb_getEpcMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEpcMemory);
			return cb_getEpcMemory;
		}

		/// <summary>
		/// Marshals GetEpcMemory's result to Java as a new byte array, like n_GetEpcBytes.
		/// </summary>
		static IntPtr n_GetEpcMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetEpcMemory ());
		}
#pragma warning restore 0169

		IntPtr id_getEpcMemory;
		public unsafe byte[] GetEpcMemory ()
		{
			if (id_getEpcMemory == IntPtr.Zero)
				id_getEpcMemory = JNIEnv.GetMethodID (class_ref, "getEpcMemory", "()[B");
			// Follows the same byte-array path as GetEpcBytes, for getEpcMemory.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEpcMemory), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getReservedMemory;
#pragma warning disable 0169
		static Delegate GetGetReservedMemoryHandler ()
		{
			if (cb_getReservedMemory == null)
				cb_getReservedMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReservedMemory);
			return cb_getReservedMemory;
		}

		/// <summary>
		/// Returns GetReservedMemory's bytes to Java as a newly created Java byte array.
		/// </summary>
		static IntPtr n_GetReservedMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetReservedMemory ());
		}
#pragma warning restore 0169

		IntPtr id_getReservedMemory;
		public unsafe byte[] GetReservedMemory ()
		{
			if (id_getReservedMemory == IntPtr.Zero)
				id_getReservedMemory = JNIEnv.GetMethodID (class_ref, "getReservedMemory", "()[B");
			// Resolves getReservedMemory once, then turns each returned Java byte[] into a managed
			// array and frees the reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getReservedMemory), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getTidMemory;
#pragma warning disable 0169
		static Delegate GetGetTidMemoryHandler ()
		{
			if (cb_getTidMemory == null)
				cb_getTidMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTidMemory);
			return cb_getTidMemory;
		}

		/// <summary>
		/// Creates a Java byte array from GetTidMemory's result for the Java caller.
		/// </summary>
		static IntPtr n_GetTidMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetTidMemory ());
		}
#pragma warning restore 0169

		IntPtr id_getTidMemory;
		public unsafe byte[] GetTidMemory ()
		{
			if (id_getTidMemory == IntPtr.Zero)
				id_getTidMemory = JNIEnv.GetMethodID (class_ref, "getTidMemory", "()[B");
			// Uses the same "()[B" lookup and array conversion as the other memory getters.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTidMemory), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getUserMemory;
#pragma warning disable 0169
		static Delegate GetGetUserMemoryHandler ()
		{
			if (cb_getUserMemory == null)
				cb_getUserMemory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserMemory);
			return cb_getUserMemory;
		}

		/// <summary>
		/// Returns GetUserMemory's bytes to Java through NewArray.
		/// </summary>
		static IntPtr n_GetUserMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetUserMemory ());
		}
#pragma warning restore 0169

		IntPtr id_getUserMemory;
		public unsafe byte[] GetUserMemory ()
		{
			if (id_getUserMemory == IntPtr.Zero)
				id_getUserMemory = JNIEnv.GetMethodID (class_ref, "getUserMemory", "()[B");
			// Reads getUserMemory through the cached ID and converts the returned array, releasing
			// its local reference.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getUserMemory), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getAntennaNumber;
#pragma warning disable 0169
		static Delegate GetGetAntennaNumberHandler ()
		{
			if (cb_getAntennaNumber == null)
				cb_getAntennaNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAntennaNumber);
			return cb_getAntennaNumber;
		}

		/// <summary>
		/// Primitive int result, so the value goes back to Java with no conversion or reference
		/// handling.
		/// </summary>
		static int n_GetAntennaNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AntennaNumber;
		}
#pragma warning restore 0169

		IntPtr id_getAntennaNumber;
		public unsafe int AntennaNumber {
			get {
				// "()I" is a method with no arguments that returns int, paired with CallIntMethod.
				if (id_getAntennaNumber == IntPtr.Zero)
					id_getAntennaNumber = JNIEnv.GetMethodID (class_ref, "getAntennaNumber", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getAntennaNumber);
			}
		}

		static Delegate cb_getDataString;
#pragma warning disable 0169
		static Delegate GetGetDataStringHandler ()
		{
			if (cb_getDataString == null)
				cb_getDataString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataString);
			return cb_getDataString;
		}

		/// <summary>
		/// Passes DataString to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetDataString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataString);
		}
#pragma warning restore 0169

		IntPtr id_getDataString;
		public unsafe string DataString {
			get {
				if (id_getDataString == IntPtr.Zero)
					id_getDataString = JNIEnv.GetMethodID (class_ref, "getDataString", "()Ljava/lang/String;");
				// Each read calls getDataString and converts the result, freeing the local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataString), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Returns the managed Frequency to Java as a plain int.
		/// </summary>
		static int n_GetFrequency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Frequency;
		}
#pragma warning restore 0169

		IntPtr id_getFrequency;
		public unsafe int Frequency {
			get {
				if (id_getFrequency == IntPtr.Zero)
					id_getFrequency = JNIEnv.GetMethodID (class_ref, "getFrequency", "()I");
				// The int comes straight back from CallIntMethod; no reference needs freeing.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getFrequency);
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

		/// <summary>
		/// Passes ReadCount to Java unchanged as an int.
		/// </summary>
		static int n_GetReadCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadCount;
		}
#pragma warning restore 0169

		IntPtr id_getReadCount;
		public unsafe int ReadCount {
			get {
				if (id_getReadCount == IntPtr.Zero)
					id_getReadCount = JNIEnv.GetMethodID (class_ref, "getReadCount", "()I");
				// Same primitive int path as AntennaNumber, for getReadCount.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getReadCount);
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

		/// <summary>
		/// ReadTime is a 64-bit long on both sides, so it is returned unchanged.
		/// </summary>
		static long n_GetReadTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadTime;
		}
#pragma warning restore 0169

		IntPtr id_getReadTime;
		public unsafe long ReadTime {
			get {
				// "()J" marks a long return, which is why this getter uses CallLongMethod instead
				// of CallIntMethod.
				if (id_getReadTime == IntPtr.Zero)
					id_getReadTime = JNIEnv.GetMethodID (class_ref, "getReadTime", "()J");
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getReadTime);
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

		/// <summary>
		/// Returns Rssi to Java as a primitive int.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rssi;
		}
#pragma warning restore 0169

		IntPtr id_getRssi;
		public unsafe int Rssi {
			get {
				if (id_getRssi == IntPtr.Zero)
					id_getRssi = JNIEnv.GetMethodID (class_ref, "getRssi", "()I");
				// Looks up getRssi once against class_ref, then reads the int on each access.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getRssi);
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

		/// <summary>
		/// Passes TagId back to Java as an int.
		/// </summary>
		static int n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagId;
		}
#pragma warning restore 0169

		IntPtr id_getTagId;
		public unsafe int TagId {
			get {
				if (id_getTagId == IntPtr.Zero)
					id_getTagId = JNIEnv.GetMethodID (class_ref, "getTagId", "()I");
				// Uses the same cached lookup and int call as the other primitive getters.
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getTagId);
			}
		}

		static Delegate cb_getTagProtocol;
#pragma warning disable 0169
		static Delegate GetGetTagProtocolHandler ()
		{
			if (cb_getTagProtocol == null)
				cb_getTagProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagProtocol);
			return cb_getTagProtocol;
		}

		/// <summary>
		/// TagProtocol is a Java-backed object, so the Java caller receives a new local reference
		/// to it.
		/// </summary>
		static IntPtr n_GetTagProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TagProtocol);
		}
#pragma warning restore 0169

		IntPtr id_getTagProtocol;
		public unsafe global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol TagProtocol {
			get {
				if (id_getTagProtocol == IntPtr.Zero)
					id_getTagProtocol = JNIEnv.GetMethodID (class_ref, "getTagProtocol", "()Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;");
				// The signature names the RfidTagProtocol interface type. GetObject turns the
				// returned reference into an IRfidTagProtocol peer and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getTagProtocol), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Converts DataSubType to a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetDataSubType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataSubType);
		}
#pragma warning restore 0169

		IntPtr id_getDataSubType;
		public unsafe string DataSubType {
			get {
				if (id_getDataSubType == IntPtr.Zero)
					id_getDataSubType = JNIEnv.GetMethodID (class_ref, "getDataSubType", "()Ljava/lang/String;");
				// Resolves getDataSubType once and converts each returned String, freeing the
				// local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataSubType), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Returns DataType to Java through NewString, like the other string callbacks.
		/// </summary>
		static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataType);
		}
#pragma warning restore 0169

		IntPtr id_getDataType;
		public unsafe string DataType {
			get {
				if (id_getDataType == IntPtr.Zero)
					id_getDataType = JNIEnv.GetMethodID (class_ref, "getDataType", "()Ljava/lang/String;");
				// Same cached lookup and string conversion as DataSubType, for getDataType.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDataType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDeviceInfo;
#pragma warning disable 0169
		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		/// <summary>
		/// Hands the DeviceInfo object to Java as a new local reference via ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeviceInfo);
		}
#pragma warning restore 0169

		IntPtr id_getDeviceInfo;
		public unsafe global::Com.Calmeza.Idengine.Api.IDeviceInfo DeviceInfo {
			get {
				if (id_getDeviceInfo == IntPtr.Zero)
					id_getDeviceInfo = JNIEnv.GetMethodID (class_ref, "getDeviceInfo", "()Lcom/calmeza/idengine/api/DeviceInfo;");
				// The returned DeviceInfo reference becomes a managed IDeviceInfo peer, which
				// takes over the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.IDeviceInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDeviceInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIntent;
#pragma warning disable 0169
		static Delegate GetGetIntentHandler ()
		{
			if (cb_getIntent == null)
				cb_getIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntent);
			return cb_getIntent;
		}

		/// <summary>
		/// Returns the managed Intent's Java instance to the caller as a new local reference.
		/// </summary>
		static IntPtr n_GetIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IGen2Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Intent);
		}
#pragma warning restore 0169

		IntPtr id_getIntent;
		public unsafe global::Android.Content.Intent Intent {
			get {
				if (id_getIntent == IntPtr.Zero)
					id_getIntent = JNIEnv.GetMethodID (class_ref, "getIntent", "()Landroid/content/Intent;");
				// The Java method returns an android.content.Intent, which is wrapped as the
				// platform's Android.Content.Intent peer that takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIntent), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
