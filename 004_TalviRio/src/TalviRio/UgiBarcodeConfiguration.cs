using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// Settings of a barcode scan (Ugi.BarcodeScan). Its settings are public Java fields.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiBarcodeConfiguration']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiBarcodeConfiguration", DoNotGenerateAcw=true)]
	public class UgiBarcodeConfiguration : global::Java.Lang.Object {

		static IntPtr useLocalSoundIfPossible_jfieldId;
		static IntPtr volume_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiBarcodeConfiguration']/field[@name='useLocalSoundIfPossible']"
		[Register ("useLocalSoundIfPossible")]
		public bool UseLocalSoundIfPossible {
			// Plays the scan sound on the phone rather than on the reader when the phone can.
			get {
				if (useLocalSoundIfPossible_jfieldId == IntPtr.Zero)
					useLocalSoundIfPossible_jfieldId = JNIEnv.GetFieldID (class_ref, "useLocalSoundIfPossible", "Z");
				return JNIEnv.GetBooleanField (Handle, useLocalSoundIfPossible_jfieldId);
			}
			set {
				if (useLocalSoundIfPossible_jfieldId == IntPtr.Zero)
					useLocalSoundIfPossible_jfieldId = JNIEnv.GetFieldID (class_ref, "useLocalSoundIfPossible", "Z");
				JNIEnv.SetField (Handle, useLocalSoundIfPossible_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiBarcodeConfiguration']/field[@name='volume']"
		[Register ("volume")]
		public double Volume {
			// Sound volume from 0 to 1.
			get {
				if (volume_jfieldId == IntPtr.Zero)
					volume_jfieldId = JNIEnv.GetFieldID (class_ref, "volume", "D");
				return JNIEnv.GetDoubleField (Handle, volume_jfieldId);
			}
			set {
				if (volume_jfieldId == IntPtr.Zero)
					volume_jfieldId = JNIEnv.GetFieldID (class_ref, "volume", "D");
				JNIEnv.SetField (Handle, volume_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiBarcodeConfiguration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiBarcodeConfiguration); }
		}

		protected UgiBarcodeConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getDefaultConfiguration;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiBarcodeConfiguration']/method[@name='getDefaultConfiguration' and count(parameter)=0]"
		public static global::TalviRio.UgiBarcodeConfiguration DefaultConfiguration {
			// Each read returns a new copy of the defaults, so changing it changes no other copy.
			[Register ("getDefaultConfiguration", "()Lcom/dratanex/api/UgiBarcodeConfiguration;", "")]
			get {
				if (id_getDefaultConfiguration == IntPtr.Zero)
					id_getDefaultConfiguration = JNIEnv.GetStaticMethodID (class_ref, "getDefaultConfiguration", "()Lcom/dratanex/api/UgiBarcodeConfiguration;");
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiBarcodeConfiguration> (JNIEnv.CallStaticObjectMethod (class_ref, id_getDefaultConfiguration), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
