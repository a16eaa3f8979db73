using System;
using Android.Runtime;

namespace TalviRio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTag']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiTag", DoNotGenerateAcw=true)]
	public sealed class UgiTag : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiTag", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiTag); }
		}

		/// <summary>
		/// Tags are made by the reader during an inventory and only wrapped here.
		/// </summary>
		internal UgiTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getEpc;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTag']/method[@name='getEpc' and count(parameter)=0]"
		public global::TalviRio.UgiEpc Epc {
			[Register ("getEpc", "()Lcom/dratanex/api/UgiEpc;", "")]
			get {
				if (id_getEpc == IntPtr.Zero)
					id_getEpc = JNIEnv.GetMethodID (class_ref, "getEpc", "()Lcom/dratanex/api/UgiEpc;");
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiEpc> (JNIEnv.CallObjectMethod (Handle, id_getEpc), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getReadState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTag']/method[@name='getReadState' and count(parameter)=0]"
		public global::TalviRio.UgiTagReadState ReadState {
			// The read state is the reader's live record of the tag, so each read may differ.
			[Register ("getReadState", "()Lcom/dratanex/api/UgiTagReadState;", "")]
			get {
				if (id_getReadState == IntPtr.Zero)
					id_getReadState = JNIEnv.GetMethodID (class_ref, "getReadState", "()Lcom/dratanex/api/UgiTagReadState;");
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiTagReadState> (JNIEnv.CallObjectMethod (Handle, id_getReadState), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
