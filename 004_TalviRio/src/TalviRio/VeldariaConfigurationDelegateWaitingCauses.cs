/*
 * Maps the constants of a Java enum to static C# properties, and wraps the enum's static valueOf
 * and values methods. Each property reads the matching static field from the Java class on every
 * access. The field ID is resolved once and kept in a static, and valueOf and values cache their
 * method IDs the same way. Every lookup goes through class_ref, which resolves and caches the
 * class reference on first use.
 */
using System;
using Android.Runtime;

namespace TalviRio
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']"
	[global::Android.Runtime.Register ("com/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses", DoNotGenerateAcw=true)]
	public sealed partial class VeldariaConfigurationDelegateWaitingCauses : global::Java.Lang.Enum {
		/// <summary>
		/// Static field ID for the Generic constant; zero until the property is first read.
		/// </summary>
		static IntPtr Generic_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/field[@name='Generic']"
		[Register ("Generic")]
		public static global::TalviRio.VeldariaConfigurationDelegateWaitingCauses Generic {
			get {
				if (Generic_jfieldId == IntPtr.Zero)
					Generic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Generic", "Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
				// The field is fetched again on every read. GetObject with TransferLocalRef takes
				// over the returned local reference, and the Java object behind it is the same
				// enum constant each time.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Generic_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LoadingDeviceList_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/field[@name='LoadingDeviceList']"
		[Register ("LoadingDeviceList")]
		public static global::TalviRio.VeldariaConfigurationDelegateWaitingCauses LoadingDeviceList {
			get {
				if (LoadingDeviceList_jfieldId == IntPtr.Zero)
					LoadingDeviceList_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingDeviceList", "Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
				// Same pattern as Generic: the cached field ID, then a fresh static field read on
				// each access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LoadingDeviceList_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LoadingFirmwareUpdate_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/field[@name='LoadingFirmwareUpdate']"
		[Register ("LoadingFirmwareUpdate")]
		public static global::TalviRio.VeldariaConfigurationDelegateWaitingCauses LoadingFirmwareUpdate {
			get {
				if (LoadingFirmwareUpdate_jfieldId == IntPtr.Zero)
					LoadingFirmwareUpdate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingFirmwareUpdate", "Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LoadingFirmwareUpdate_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LoadingRegions_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/field[@name='LoadingRegions']"
		[Register ("LoadingRegions")]
		public static global::TalviRio.VeldariaConfigurationDelegateWaitingCauses LoadingRegions {
			get {
				if (LoadingRegions_jfieldId == IntPtr.Zero)
					LoadingRegions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingRegions", "Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LoadingRegions_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SettingRegion_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/field[@name='SettingRegion']"
		[Register ("SettingRegion")]
		public static global::TalviRio.VeldariaConfigurationDelegateWaitingCauses SettingRegion {
			get {
				if (SettingRegion_jfieldId == IntPtr.Zero)
					SettingRegion_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SettingRegion", "Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
				// The lookup is by field name and type signature, so the name string must match
				// the Java constant exactly.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SettingRegion_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr StartingUpdate_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/field[@name='StartingUpdate']"
		[Register ("StartingUpdate")]
		public static global::TalviRio.VeldariaConfigurationDelegateWaitingCauses StartingUpdate {
			get {
				if (StartingUpdate_jfieldId == IntPtr.Zero)
					StartingUpdate_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "StartingUpdate", "Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, StartingUpdate_jfieldId);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The nested Java enum is named with the $ separator, as JNI expects for inner
				// classes.
				return JNIEnv.FindClass ("com/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base wrapper which Java class and managed type
		/// it binds directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VeldariaConfigurationDelegateWaitingCauses); }
		}

		/// <summary>
		/// Wraps an enum constant reference handed over from Java; transfer decides who owns that
		/// reference.
		/// </summary>
		internal VeldariaConfigurationDelegateWaitingCauses (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;", "")]
		public static unsafe global::TalviRio.VeldariaConfigurationDelegateWaitingCauses ValueOf (string p0)
		{
			// Resolves a constant by its Java name. For example, ValueOf("SettingRegion") gives
			// the same constant as the SettingRegion property. Java's enum valueOf is
			// case-sensitive and throws for a name that matches no constant.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
			// The name becomes a Java string local reference before the try, so the finally block
			// deletes it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The static call returns a local reference to the constant, which GetObject then
				// takes over.
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaConfigurationDelegateWaitingCauses> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaConfigurationDelegate.WaitingCauses']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;", "")]
		public static unsafe global::TalviRio.VeldariaConfigurationDelegateWaitingCauses[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dratanex/api/VeldariaConfigurationDelegate$WaitingCauses;");
			try {
				// Java's values() returns a new array of all constants in declaration order.
				// GetArray takes over that reference and converts it into a managed array of
				// wrappers, so each call yields a separate array.
				return (global::TalviRio.VeldariaConfigurationDelegateWaitingCauses[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::TalviRio.VeldariaConfigurationDelegateWaitingCauses));
			} finally {
			}
		}

	}
}
