#pragma warning disable 1591

using System;
using Android.Runtime;

namespace TalviRio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']"
	[global::Android.Runtime.Register ("com/dratanex/api/VeldariaFirmwareUpdateInfo", DoNotGenerateAcw=true)]
	public class VeldariaFirmwareUpdateInfo : global::Java.Lang.Object {

		/// <summary>
		/// This is a managed wrapper over a Java object of class
		/// com/dratanex/api/VeldariaFirmwareUpdateInfo. Every getter forwards to the Java object,
		/// and nothing is cached on the managed side.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass stores the looked-up class handle in java_class_handle through the ref
		/// argument, so later reads reuse it. Every method-ID lookup below and the static call in
		/// FromFiles go through this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/VeldariaFirmwareUpdateInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType in every getter. Together they name the Java class whose own
		/// method implementation must run when the instance is a managed subclass rather than this
		/// exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). When the two are equal, the object is exactly
		/// this wrapper type and a plain virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VeldariaFirmwareUpdateInfo); }
		}

		/// <summary>
		/// The runtime uses this when a Java reference reaches managed code, for example through
		/// the GetObject calls below. The transfer value says whether the new wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected VeldariaFirmwareUpdateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the callback delegate that Java uses to reach an overriding managed
		/// CompatibilityValue. It stays null until GetGetCompatibilityValueHandler first runs.
		/// </summary>
		static Delegate cb_getCompatibilityValue;
		/// <summary>
		/// IntPtr.Zero means the method ID has not been looked up yet; the getter fills it in on
		/// first use and reuses it afterwards.
		/// </summary>
		static IntPtr id_getCompatibilityValue;
		/// <summary>
		/// The getter's Register attribute names this method as its third argument, which is how
		/// the binding runtime finds it. After the first call it returns the same delegate every
		/// time.
		/// </summary>
		static Delegate GetGetCompatibilityValueHandler ()
		{
			if (cb_getCompatibilityValue == null)
				cb_getCompatibilityValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCompatibilityValue);
			return cb_getCompatibilityValue;
		}

		/// <summary>
		/// Runs when Java calls getCompatibilityValue on an object backed by a managed subclass.
		/// The incoming reference belongs to the JNI caller, so it is wrapped with DoNotTransfer.
		/// The managed result goes back to Java as a local JNI reference.
		/// </summary>
		static IntPtr n_GetCompatibilityValue (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CompatibilityValue);
		}

		public virtual unsafe global::TalviRio.Ugi.CompatibilityValues CompatibilityValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getCompatibilityValue' and count(parameter)=0]"
			[Register ("getCompatibilityValue", "()Lcom/dratanex/api/Veldaria$CompatibilityValues;", "GetGetCompatibilityValueHandler")]
			get {
				// The lookup runs once, on the first read; every later read skips it.
				if (id_getCompatibilityValue == IntPtr.Zero)
					id_getCompatibilityValue = JNIEnv.GetMethodID (class_ref, "getCompatibilityValue", "()Lcom/dratanex/api/Veldaria$CompatibilityValues;");

				// If GetType() equals ThresholdType, the cached ID is called virtually. Otherwise
				// CallNonvirtualObjectMethod runs this Java class's own getCompatibilityValue, so
				// a managed override that calls base does not loop back into itself. That branch
				// looks up its method ID on every call. TransferLocalRef lets GetObject take over
				// the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.CompatibilityValues> (JNIEnv.CallObjectMethod  (Handle, id_getCompatibilityValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.Ugi.CompatibilityValues> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCompatibilityValue", "()Lcom/dratanex/api/Veldaria$CompatibilityValues;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGfVersionMajor;
		static IntPtr id_getGfVersionMajor;
		static Delegate GetGetGfVersionMajorHandler ()
		{
			if (cb_getGfVersionMajor == null)
				cb_getGfVersionMajor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetGfVersionMajor);
			return cb_getGfVersionMajor;
		}

		/// <summary>
		/// A primitive int is returned straight back to Java, so there is no reference to create or
		/// convert.
		/// </summary>
		static int n_GetGfVersionMajor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GfVersionMajor;
		}

		/// <summary>
		/// An int property: nothing needs to be released after the call.
		/// </summary>
		public virtual unsafe int GfVersionMajor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getGfVersionMajor' and count(parameter)=0]"
			[Register ("getGfVersionMajor", "()I", "GetGetGfVersionMajorHandler")]
			get {
				if (id_getGfVersionMajor == IntPtr.Zero)
					id_getGfVersionMajor = JNIEnv.GetMethodID (class_ref, "getGfVersionMajor", "()I");

				// CallIntMethod returns a primitive value, so, unlike the object getters, no local
				// reference exists to hand over or free.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getGfVersionMajor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGfVersionMajor", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the HfName callback, filled on the first handler request.
		/// </summary>
		static Delegate cb_getHfName;
		static IntPtr id_getHfName;
		static Delegate GetGetHfNameHandler ()
		{
			if (cb_getHfName == null)
				cb_getHfName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHfName);
			return cb_getHfName;
		}

		/// <summary>
		/// JNIEnv.NewString creates a new Java string, which the JNI caller receives as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetHfName (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HfName);
		}

		/// <summary>
		/// String property. Each read crosses into Java and builds a fresh managed string.
		/// </summary>
		public virtual unsafe string HfName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getHfName' and count(parameter)=0]"
			[Register ("getHfName", "()Ljava/lang/String;", "GetGetHfNameHandler")]
			get {
				if (id_getHfName == IntPtr.Zero)
					id_getHfName = JNIEnv.GetMethodID (class_ref, "getHfName", "()Ljava/lang/String;");

				// GetString converts the returned java.lang.String into a managed string. Under
				// TransferLocalRef it also frees that local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHfName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHfName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the HfVersionBuild callback.
		/// </summary>
		static Delegate cb_getHfVersionBuild;
		static IntPtr id_getHfVersionBuild;
		static Delegate GetGetHfVersionBuildHandler ()
		{
			if (cb_getHfVersionBuild == null)
				cb_getHfVersionBuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHfVersionBuild);
			return cb_getHfVersionBuild;
		}

		/// <summary>
		/// Returns the managed override's int unchanged.
		/// </summary>
		static int n_GetHfVersionBuild (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HfVersionBuild;
		}

		/// <summary>
		/// Int getter built like GfVersionMajor; only the Java method name differs.
		/// </summary>
		public virtual unsafe int HfVersionBuild {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getHfVersionBuild' and count(parameter)=0]"
			[Register ("getHfVersionBuild", "()I", "GetGetHfVersionBuildHandler")]
			get {
				if (id_getHfVersionBuild == IntPtr.Zero)
					id_getHfVersionBuild = JNIEnv.GetMethodID (class_ref, "getHfVersionBuild", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHfVersionBuild);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHfVersionBuild", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the HfVersionDate callback, which returns an object reference.
		/// </summary>
		static Delegate cb_getHfVersionDate;
		static IntPtr id_getHfVersionDate;
		static Delegate GetGetHfVersionDateHandler ()
		{
			if (cb_getHfVersionDate == null)
				cb_getHfVersionDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHfVersionDate);
			return cb_getHfVersionDate;
		}

		/// <summary>
		/// ToLocalJniHandle returns a local reference to the Java Date that stands behind the
		/// managed wrapper.
		/// </summary>
		static IntPtr n_GetHfVersionDate (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HfVersionDate);
		}

		/// <summary>
		/// The result is a Java.Util.Date wrapper, not a System.DateTime; any conversion is left to
		/// the caller.
		/// </summary>
		public virtual unsafe global::Java.Util.Date HfVersionDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getHfVersionDate' and count(parameter)=0]"
			[Register ("getHfVersionDate", "()Ljava/util/Date;", "GetGetHfVersionDateHandler")]
			get {
				if (id_getHfVersionDate == IntPtr.Zero)
					id_getHfVersionDate = JNIEnv.GetMethodID (class_ref, "getHfVersionDate", "()Ljava/util/Date;");

				// GetObject wraps the returned Date and takes over its local reference through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getHfVersionDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHfVersionDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the HfVersionMinor callback.
		/// </summary>
		static Delegate cb_getHfVersionMinor;
		static IntPtr id_getHfVersionMinor;
		static Delegate GetGetHfVersionMinorHandler ()
		{
			if (cb_getHfVersionMinor == null)
				cb_getHfVersionMinor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHfVersionMinor);
			return cb_getHfVersionMinor;
		}

		/// <summary>
		/// Passes the managed override's int back to Java.
		/// </summary>
		static int n_GetHfVersionMinor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HfVersionMinor;
		}

		/// <summary>
		/// Int getter. The same cached-ID and virtual or nonvirtual choice applies.
		/// </summary>
		public virtual unsafe int HfVersionMinor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getHfVersionMinor' and count(parameter)=0]"
			[Register ("getHfVersionMinor", "()I", "GetGetHfVersionMinorHandler")]
			get {
				if (id_getHfVersionMinor == IntPtr.Zero)
					id_getHfVersionMinor = JNIEnv.GetMethodID (class_ref, "getHfVersionMinor", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHfVersionMinor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHfVersionMinor", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the Name callback.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Builds a new Java string from the managed Name and returns it as a local reference.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}

		/// <summary>
		/// Calls the Java getName, whose descriptor is ()Ljava/lang/String;, distinct from
		/// getHfName above.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				// The returned string reference is converted and released by GetString in both
				// branches.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the Notes callback.
		/// </summary>
		static Delegate cb_getNotes;
		static IntPtr id_getNotes;
		static Delegate GetGetNotesHandler ()
		{
			if (cb_getNotes == null)
				cb_getNotes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNotes);
			return cb_getNotes;
		}

		/// <summary>
		/// Converts the managed Notes value into a new Java string for the JNI caller.
		/// </summary>
		static IntPtr n_GetNotes (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Notes);
		}

		/// <summary>
		/// String getter built like Name, reading getNotes.
		/// </summary>
		public virtual unsafe string Notes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getNotes' and count(parameter)=0]"
			[Register ("getNotes", "()Ljava/lang/String;", "GetGetNotesHandler")]
			get {
				if (id_getNotes == IntPtr.Zero)
					id_getNotes = JNIEnv.GetMethodID (class_ref, "getNotes", "()Ljava/lang/String;");

				// As with the other strings, TransferLocalRef makes GetString free the Java
				// reference after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNotes), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNotes", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the Protocol callback, an int-returning signature.
		/// </summary>
		static Delegate cb_getProtocol;
		static IntPtr id_getProtocol;
		static Delegate GetGetProtocolHandler ()
		{
			if (cb_getProtocol == null)
				cb_getProtocol = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetProtocol);
			return cb_getProtocol;
		}

		/// <summary>
		/// Returns the managed override's Protocol int directly.
		/// </summary>
		static int n_GetProtocol (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Protocol;
		}

		/// <summary>
		/// Protocol comes back as a plain int from the Java getter.
		/// </summary>
		public virtual unsafe int Protocol {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getProtocol' and count(parameter)=0]"
			[Register ("getProtocol", "()I", "GetGetProtocolHandler")]
			get {
				if (id_getProtocol == IntPtr.Zero)
					id_getProtocol = JNIEnv.GetMethodID (class_ref, "getProtocol", "()I");

				// A managed subclass takes the nonvirtual branch, which looks up the ID again on
				// every read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getProtocol);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProtocol", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the SoftwareVersionBuild callback.
		/// </summary>
		static Delegate cb_getSoftwareVersionBuild;
		static IntPtr id_getSoftwareVersionBuild;
		static Delegate GetGetSoftwareVersionBuildHandler ()
		{
			if (cb_getSoftwareVersionBuild == null)
				cb_getSoftwareVersionBuild = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSoftwareVersionBuild);
			return cb_getSoftwareVersionBuild;
		}

		/// <summary>
		/// Returns the managed override's int unchanged.
		/// </summary>
		static int n_GetSoftwareVersionBuild (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SoftwareVersionBuild;
		}

		/// <summary>
		/// Part of the software version set read through getSoftwareVersionMajor, Minor and Build.
		/// </summary>
		public virtual unsafe int SoftwareVersionBuild {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getSoftwareVersionBuild' and count(parameter)=0]"
			[Register ("getSoftwareVersionBuild", "()I", "GetGetSoftwareVersionBuildHandler")]
			get {
				if (id_getSoftwareVersionBuild == IntPtr.Zero)
					id_getSoftwareVersionBuild = JNIEnv.GetMethodID (class_ref, "getSoftwareVersionBuild", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSoftwareVersionBuild);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoftwareVersionBuild", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the SoftwareVersionMajor callback.
		/// </summary>
		static Delegate cb_getSoftwareVersionMajor;
		static IntPtr id_getSoftwareVersionMajor;
		static Delegate GetGetSoftwareVersionMajorHandler ()
		{
			if (cb_getSoftwareVersionMajor == null)
				cb_getSoftwareVersionMajor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSoftwareVersionMajor);
			return cb_getSoftwareVersionMajor;
		}

		/// <summary>
		/// Returns the managed override's int to Java.
		/// </summary>
		static int n_GetSoftwareVersionMajor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SoftwareVersionMajor;
		}

		/// <summary>
		/// Int getter for getSoftwareVersionMajor.
		/// </summary>
		public virtual unsafe int SoftwareVersionMajor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getSoftwareVersionMajor' and count(parameter)=0]"
			[Register ("getSoftwareVersionMajor", "()I", "GetGetSoftwareVersionMajorHandler")]
			get {
				if (id_getSoftwareVersionMajor == IntPtr.Zero)
					id_getSoftwareVersionMajor = JNIEnv.GetMethodID (class_ref, "getSoftwareVersionMajor", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSoftwareVersionMajor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoftwareVersionMajor", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the SoftwareVersionMinor callback.
		/// </summary>
		static Delegate cb_getSoftwareVersionMinor;
		static IntPtr id_getSoftwareVersionMinor;
		static Delegate GetGetSoftwareVersionMinorHandler ()
		{
			if (cb_getSoftwareVersionMinor == null)
				cb_getSoftwareVersionMinor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSoftwareVersionMinor);
			return cb_getSoftwareVersionMinor;
		}

		/// <summary>
		/// Returns the managed override's int to Java.
		/// </summary>
		static int n_GetSoftwareVersionMinor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SoftwareVersionMinor;
		}

		/// <summary>
		/// Int getter for getSoftwareVersionMinor.
		/// </summary>
		public virtual unsafe int SoftwareVersionMinor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getSoftwareVersionMinor' and count(parameter)=0]"
			[Register ("getSoftwareVersionMinor", "()I", "GetGetSoftwareVersionMinorHandler")]
			get {
				if (id_getSoftwareVersionMinor == IntPtr.Zero)
					id_getSoftwareVersionMinor = JNIEnv.GetMethodID (class_ref, "getSoftwareVersionMinor", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSoftwareVersionMinor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoftwareVersionMinor", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the SofwareVersionDate callback. The spelling matches the Java
		/// method name getSofwareVersionDate, which every lookup here must use exactly.
		/// </summary>
		static Delegate cb_getSofwareVersionDate;
		static IntPtr id_getSofwareVersionDate;
		static Delegate GetGetSofwareVersionDateHandler ()
		{
			if (cb_getSofwareVersionDate == null)
				cb_getSofwareVersionDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSofwareVersionDate);
			return cb_getSofwareVersionDate;
		}

		/// <summary>
		/// Returns a local reference to the Java Date behind the managed override's value.
		/// </summary>
		static IntPtr n_GetSofwareVersionDate (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaFirmwareUpdateInfo __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SofwareVersionDate);
		}

		/// <summary>
		/// Returns a Java.Util.Date wrapper, like HfVersionDate.
		/// </summary>
		public virtual unsafe global::Java.Util.Date SofwareVersionDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='getSofwareVersionDate' and count(parameter)=0]"
			[Register ("getSofwareVersionDate", "()Ljava/util/Date;", "GetGetSofwareVersionDateHandler")]
			get {
				if (id_getSofwareVersionDate == IntPtr.Zero)
					id_getSofwareVersionDate = JNIEnv.GetMethodID (class_ref, "getSofwareVersionDate", "()Ljava/util/Date;");

				// The returned Date's local reference is taken over by the wrapper GetObject
				// creates.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getSofwareVersionDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSofwareVersionDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for the static factory. It is resolved with GetStaticMethodID because
		/// fromFiles is static in Java, and it is cached after the first call.
		/// </summary>
		static IntPtr id_fromFiles_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaFirmwareUpdateInfo']/method[@name='fromFiles' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("fromFiles", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dratanex/api/VeldariaFirmwareUpdateInfo;", "")]
		public static unsafe global::TalviRio.VeldariaFirmwareUpdateInfo FromFiles (string? p0, string? p1)
		{
			if (id_fromFiles_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_fromFiles_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fromFiles", "(Ljava/lang/String;Ljava/lang/String;)Lcom/dratanex/api/VeldariaFirmwareUpdateInfo;");
			// Each managed argument becomes a new Java local reference. The finally block deletes
			// both of them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// A stack-allocated JValue array holds the arguments in signature order: p0 first,
				// then p1, matching (String, String).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The call goes through class_ref instead of Handle because no instance exists
				// yet. TransferLocalRef lets the returned wrapper own the new object's reference.
				var __rm = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaFirmwareUpdateInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromFiles_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs whether the Java call returns or throws. Deleting the argument strings does
				// not affect the reference held by the returned wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
