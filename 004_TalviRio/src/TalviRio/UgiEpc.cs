using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// The EPC of a tag. Its Java toString gives the EPC as hex digits, which is how callers read it.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiEpc']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiEpc", DoNotGenerateAcw=true)]
	public sealed class UgiEpc : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiEpc", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiEpc); }
		}

		internal UgiEpc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
