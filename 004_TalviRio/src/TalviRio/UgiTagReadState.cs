using System;
using Android.Runtime;

namespace TalviRio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadState']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiTagReadState", DoNotGenerateAcw=true)]
	public sealed class UgiTagReadState : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiTagReadState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiTagReadState); }
		}

		internal UgiTagReadState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getMostRecentRssiI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadState']/method[@name='getMostRecentRssiI' and count(parameter)=0]"
		public double MostRecentRssiI {
			// RSSI of the I channel of the latest read, in dBm.
			[Register ("getMostRecentRssiI", "()D", "")]
			get {
				if (id_getMostRecentRssiI == IntPtr.Zero)
					id_getMostRecentRssiI = JNIEnv.GetMethodID (class_ref, "getMostRecentRssiI", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getMostRecentRssiI);
			}
		}

		static IntPtr id_getMostRecentRssiQ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiTagReadState']/method[@name='getMostRecentRssiQ' and count(parameter)=0]"
		public double MostRecentRssiQ {
			// RSSI of the Q channel of the latest read, in dBm.
			[Register ("getMostRecentRssiQ", "()D", "")]
			get {
				if (id_getMostRecentRssiQ == IntPtr.Zero)
					id_getMostRecentRssiQ = JNIEnv.GetMethodID (class_ref, "getMostRecentRssiQ", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getMostRecentRssiQ);
			}
		}
	}
}
