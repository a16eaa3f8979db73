using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// A running or finished inventory, as returned by Ugi.StartInventory.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiInventory", DoNotGenerateAcw=true)]
	public sealed class UgiInventory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiInventory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiInventory); }
		}

		internal UgiInventory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isScanning;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory']/method[@name='isScanning' and count(parameter)=0]"
		public bool IsScanning {
			[Register ("isScanning", "()Z", "")]
			get {
				if (id_isScanning == IntPtr.Zero)
					id_isScanning = JNIEnv.GetMethodID (class_ref, "isScanning", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isScanning);
			}
		}

		static IntPtr id_isPaused;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory']/method[@name='isPaused' and count(parameter)=0]"
		public bool IsPaused {
			[Register ("isPaused", "()Z", "")]
			get {
				if (id_isPaused == IntPtr.Zero)
					id_isPaused = JNIEnv.GetMethodID (class_ref, "isPaused", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isPaused);
			}
		}

		static IntPtr id_stopInventory_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory']/method[@name='stopInventory' and count(parameter)=1 and parameter[1][@type='com.dratanex.api.UgiInventory.StopInventoryCompletion']]"
		[Register ("stopInventory", "(Lcom/dratanex/api/UgiInventory$StopInventoryCompletion;)V", "")]
		public unsafe void StopInventory (global::TalviRio.UgiInventory.IStopInventoryCompletion p0)
		{
			// The completion runs once the reader has really stopped, after the stop callback of
			// the inventory's delegate.
			if (id_stopInventory_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_ == IntPtr.Zero)
				id_stopInventory_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_ = JNIEnv.GetMethodID (class_ref, "stopInventory", "(Lcom/dratanex/api/UgiInventory$StopInventoryCompletion;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_stopInventory_Lcom_dratanex_api_UgiInventory_StopInventoryCompletion_, __args);
		}

		/// <summary>
		/// Called when a stop asked for with StopInventory has finished.
		/// </summary>
		[Register ("com/dratanex/api/UgiInventory$StopInventoryCompletion", "", "TalviRio.UgiInventory/IStopInventoryCompletionInvoker")]
		public interface IStopInventoryCompletion : IJavaObject, IDisposable {

			[Register ("exec", "()V", "GetExecHandler:TalviRio.UgiInventory/IStopInventoryCompletionInvoker, ZalbeBex")]
			void Exec ();
		}

		/// <summary>
		/// Per-read details of one detection of a tag, reported when the configuration asks for
		/// detailed per-read data.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory.DetailedPerReadData']"
		[global::Android.Runtime.Register ("com/dratanex/api/UgiInventory$DetailedPerReadData", DoNotGenerateAcw=true)]
		public sealed class DetailedPerReadData : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiInventory$DetailedPerReadData", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DetailedPerReadData); }
			}

			internal DetailedPerReadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getFrequency;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory.DetailedPerReadData']/method[@name='getFrequency' and count(parameter)=0]"
			public int Frequency {
				// The channel frequency of this read, in kHz.
				[Register ("getFrequency", "()I", "")]
				get {
					if (id_getFrequency == IntPtr.Zero)
						id_getFrequency = JNIEnv.GetMethodID (class_ref, "getFrequency", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getFrequency);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory.TagAccessReturnValues']"
		[global::Android.Runtime.Register ("com/dratanex/api/UgiInventory$TagAccessReturnValues", DoNotGenerateAcw=true)]
		public sealed class TagAccessReturnValues : global::Java.Lang.Enum {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiInventory$TagAccessReturnValues", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TagAccessReturnValues); }
			}

			internal TagAccessReturnValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_fromInt_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiInventory.TagAccessReturnValues']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/dratanex/api/UgiInventory$TagAccessReturnValues;", "")]
			public unsafe static global::TalviRio.UgiInventory.TagAccessReturnValues FromInt (int p0)
			{
				// No range check here: the Java side decides what an unknown code gives.
				if (id_fromInt_I == IntPtr.Zero)
					id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/dratanex/api/UgiInventory$TagAccessReturnValues;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::TalviRio.UgiInventory.TagAccessReturnValues> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromInt_I, __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
