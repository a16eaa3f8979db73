/*
 * Exposes the Java UgiRfMicron helper and its two nested enums to managed code through JNI. Each
 * member resolves the Java class on first use, caches its method or field ID in a static field,
 * packs its arguments into a stack-allocated JValue array and calls the static Java method. The
 * two ConfigTo methods take a VeldariaRfidConfiguration and wrap the configuration Java returns.
 * The Get methods take the DetailedPerReadData of a read, plus the UgiTag for temperature, and
 * return the number Java computes. MagnusModels and RssiLimitTypes values come from Java static
 * fields and are meant to be passed to ConfigToReadMagnusSensorValue.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// Helpers for RF Micron Magnus sensor tags: configurations that read the sensor words, and
	/// the conversions of what was read.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiRfMicron", DoNotGenerateAcw=true)]
	public sealed class UgiRfMicron : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference for all members of this class; class_ref passes it by
		/// ref, so FindClass looks the class up only while this is still zero and reuses it
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiRfMicron", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base reads this with ThresholdType when it decides how to dispatch
		/// calls; since the class is sealed, the runtime type always equals ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UgiRfMicron); }
		}

		/// <summary>
		/// Only the binding runtime calls this, to wrap an existing Java handle. It is internal and
		/// there is no other constructor, so managed callers never create an instance; every public
		/// member is static.
		/// </summary>
		internal UgiRfMicron (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This method ID is cached after the first lookup and shared by all later calls. Until
		/// then it is zero, which is the test used below.
		/// </summary>
		static IntPtr id_configToReadMagnusSensorValue_Lcom_dratanex_api_VeldariaRfidConfiguration_Lcom_dratanex_api_UgiRfMicron_MagnusModels_Lcom_dratanex_api_UgiRfMicron_RssiLimitTypes_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron']/method[@name='configToReadMagnusSensorValue' and count(parameter)=4]"
		[Register ("configToReadMagnusSensorValue", "(Lcom/dratanex/api/VeldariaRfidConfiguration;Lcom/dratanex/api/UgiRfMicron$MagnusModels;Lcom/dratanex/api/UgiRfMicron$RssiLimitTypes;I)Lcom/dratanex/api/VeldariaRfidConfiguration;", "")]
		public static unsafe global::TalviRio.VeldariaRfidConfiguration ConfigToReadMagnusSensorValue (global::TalviRio.VeldariaRfidConfiguration p0, global::TalviRio.UgiRfMicron.MagnusModels p1, global::TalviRio.UgiRfMicron.RssiLimitTypes p2, int p3)
		{
			// Returns a new configuration based on p0; p0 itself is left as it was.
			if (id_configToReadMagnusSensorValue_Lcom_dratanex_api_VeldariaRfidConfiguration_Lcom_dratanex_api_UgiRfMicron_MagnusModels_Lcom_dratanex_api_UgiRfMicron_RssiLimitTypes_I == IntPtr.Zero)
				id_configToReadMagnusSensorValue_Lcom_dratanex_api_VeldariaRfidConfiguration_Lcom_dratanex_api_UgiRfMicron_MagnusModels_Lcom_dratanex_api_UgiRfMicron_RssiLimitTypes_I = JNIEnv.GetStaticMethodID (class_ref, "configToReadMagnusSensorValue", "(Lcom/dratanex/api/VeldariaRfidConfiguration;Lcom/dratanex/api/UgiRfMicron$MagnusModels;Lcom/dratanex/api/UgiRfMicron$RssiLimitTypes;I)Lcom/dratanex/api/VeldariaRfidConfiguration;");
			// One slot per Java parameter. The order must follow the descriptor string
			// (configuration, model, limit type, int), or Java receives arguments of the wrong
			// type.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// TransferLocalRef gives the local reference that Java returns to the new wrapper,
			// which then owns it. A null Java result becomes null here.
			return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (JNIEnv.CallStaticObjectMethod (class_ref, id_configToReadMagnusSensorValue_Lcom_dratanex_api_VeldariaRfidConfiguration_Lcom_dratanex_api_UgiRfMicron_MagnusModels_Lcom_dratanex_api_UgiRfMicron_RssiLimitTypes_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_configToReadMagnusTemperature_Lcom_dratanex_api_VeldariaRfidConfiguration_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron']/method[@name='configToReadMagnusTemperature' and count(parameter)=1]"
		[Register ("configToReadMagnusTemperature", "(Lcom/dratanex/api/VeldariaRfidConfiguration;)Lcom/dratanex/api/VeldariaRfidConfiguration;", "")]
		public static unsafe global::TalviRio.VeldariaRfidConfiguration ConfigToReadMagnusTemperature (global::TalviRio.VeldariaRfidConfiguration p0)
		{
			// The lookup happens only on the first call. The descriptor must match the Java method
			// exactly, because a mismatch makes GetStaticMethodID fail instead of finding a
			// similar method.
			if (id_configToReadMagnusTemperature_Lcom_dratanex_api_VeldariaRfidConfiguration_ == IntPtr.Zero)
				id_configToReadMagnusTemperature_Lcom_dratanex_api_VeldariaRfidConfiguration_ = JNIEnv.GetStaticMethodID (class_ref, "configToReadMagnusTemperature", "(Lcom/dratanex/api/VeldariaRfidConfiguration;)Lcom/dratanex/api/VeldariaRfidConfiguration;");
			// A one-element array is enough, since the Java method takes only the configuration.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is wrapped and owned in the same way as in ConfigToReadMagnusSensorValue,
			// so callers should use the returned object rather than p0.
			return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (JNIEnv.CallStaticObjectMethod (class_ref, id_configToReadMagnusTemperature_Lcom_dratanex_api_VeldariaRfidConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This ID is cached separately from the on-chip reading below. Both methods share the same
		/// descriptor shape but name different Java methods.
		/// </summary>
		static IntPtr id_getMagnusSensorCode_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron']/method[@name='getMagnusSensorCode' and count(parameter)=1]"
		[Register ("getMagnusSensorCode", "(Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)I", "")]
		public static unsafe int GetMagnusSensorCode (global::TalviRio.UgiInventory.DetailedPerReadData p0)
		{
			if (id_getMagnusSensorCode_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_ == IntPtr.Zero)
				id_getMagnusSensorCode_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_ = JNIEnv.GetStaticMethodID (class_ref, "getMagnusSensorCode", "(Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)I");
			// p0 should be a DetailedPerReadData taken from an inventory read; this wrapper passes
			// it on without checking it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java int comes back as is, and its meaning is decided entirely on the Java side.
			return JNIEnv.CallStaticIntMethod (class_ref, id_getMagnusSensorCode_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_, __args);
		}

		/// <summary>
		/// This is cached like the sensor-code method ID, lazily and once per process, in its own
		/// static field.
		/// </summary>
		static IntPtr id_getMagnusOnChipRssi_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron']/method[@name='getMagnusOnChipRssi' and count(parameter)=1]"
		[Register ("getMagnusOnChipRssi", "(Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)I", "")]
		public static unsafe int GetMagnusOnChipRssi (global::TalviRio.UgiInventory.DetailedPerReadData p0)
		{
			if (id_getMagnusOnChipRssi_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_ == IntPtr.Zero)
				id_getMagnusOnChipRssi_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_ = JNIEnv.GetStaticMethodID (class_ref, "getMagnusOnChipRssi", "(Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)I");
			// The read is passed on unchanged; this class does no filtering, so any limit set
			// through RssiLimitTypes is applied elsewhere.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The integer is returned directly. Like GetMagnusSensorCode, this needs no wrapper or
			// handle ownership.
			return JNIEnv.CallStaticIntMethod (class_ref, id_getMagnusOnChipRssi_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_, __args);
		}

		/// <summary>
		/// This ID is for the two-argument temperature method. Its descriptor ends in D, so the
		/// result is a Java double.
		/// </summary>
		static IntPtr id_getMagnusTemperature_Lcom_dratanex_api_UgiTag_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron']/method[@name='getMagnusTemperature' and count(parameter)=2]"
		[Register ("getMagnusTemperature", "(Lcom/dratanex/api/UgiTag;Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)D", "")]
		public static unsafe double GetMagnusTemperature (global::TalviRio.UgiTag p0, global::TalviRio.UgiInventory.DetailedPerReadData p1)
		{
			// The tag supplies its calibration words, the read supplies the temperature code.
			if (id_getMagnusTemperature_Lcom_dratanex_api_UgiTag_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_ == IntPtr.Zero)
				id_getMagnusTemperature_Lcom_dratanex_api_UgiTag_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_ = JNIEnv.GetStaticMethodID (class_ref, "getMagnusTemperature", "(Lcom/dratanex/api/UgiTag;Lcom/dratanex/api/UgiInventory$DetailedPerReadData;)D");
			// There are two slots, tag first and read second, as the descriptor requires. Swapping
			// them would pass the wrong types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The double is computed in Java from both arguments. This wrapper adds no unit
			// conversion or rounding.
			return JNIEnv.CallStaticDoubleMethod (class_ref, id_getMagnusTemperature_Lcom_dratanex_api_UgiTag_Lcom_dratanex_api_UgiInventory_DetailedPerReadData_, __args);
		}

		/// <summary>
		/// The Magnus chip generations.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.MagnusModels']"
		[global::Android.Runtime.Register ("com/dratanex/api/UgiRfMicron$MagnusModels", DoNotGenerateAcw=true)]
		public sealed class MagnusModels : global::Java.Lang.Enum {

			/// <summary>
			/// The field ID of the Java enum constant is cached like the method IDs. Its descriptor
			/// names the enum type itself, because each constant is a static field of that type.
			/// </summary>
			static IntPtr MODEL_401_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.MagnusModels']/field[@name='MODEL_401']"
			[Register ("MODEL_401")]
			public static global::TalviRio.UgiRfMicron.MagnusModels Model401 {
				// Nothing is cached on the managed side: each read fetches the Java static field
				// again and wraps it.
				get {
					if (MODEL_401_jfieldId == IntPtr.Zero)
						MODEL_401_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODEL_401", "Lcom/dratanex/api/UgiRfMicron$MagnusModels;");
					// The local reference from GetStaticObjectField is handed to the wrapper with
					// TransferLocalRef, as with method results.
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfMicron.MagnusModels> (JNIEnv.GetStaticObjectField (class_ref, MODEL_401_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MODEL_402_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.MagnusModels']/field[@name='MODEL_402']"
			[Register ("MODEL_402")]
			public static global::TalviRio.UgiRfMicron.MagnusModels Model402 {
				// Same pattern as Model401, with only the Java field name changed.
				get {
					if (MODEL_402_jfieldId == IntPtr.Zero)
						MODEL_402_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODEL_402", "Lcom/dratanex/api/UgiRfMicron$MagnusModels;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfMicron.MagnusModels> (JNIEnv.GetStaticObjectField (class_ref, MODEL_402_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MODEL_403_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.MagnusModels']/field[@name='MODEL_403']"
			[Register ("MODEL_403")]
			public static global::TalviRio.UgiRfMicron.MagnusModels Model403 {
				// Same pattern again, for the third model constant.
				get {
					if (MODEL_403_jfieldId == IntPtr.Zero)
						MODEL_403_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MODEL_403", "Lcom/dratanex/api/UgiRfMicron$MagnusModels;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfMicron.MagnusModels> (JNIEnv.GetStaticObjectField (class_ref, MODEL_403_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the nested enum's own class handle. It is separate from the outer class's,
			/// because the JNI class name uses the $ form for the nested type.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiRfMicron$MagnusModels", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nested class resolves its own class here, not the outer UgiRfMicron class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MagnusModels); }
			}

			/// <summary>
			/// This constructor is internal, so values of this type come only from the three static
			/// properties or from Java.
			/// </summary>
			internal MagnusModels (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// How the on-chip RSSI limit filters reads: none, at most the threshold (model 402) or at least it (model 403).
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.RssiLimitTypes']"
		[global::Android.Runtime.Register ("com/dratanex/api/UgiRfMicron$RssiLimitTypes", DoNotGenerateAcw=true)]
		public sealed class RssiLimitTypes : global::Java.Lang.Enum {

			/// <summary>
			/// The field IDs for RssiLimitTypes constants are cached independently of MagnusModels.
			/// </summary>
			static IntPtr NONE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.RssiLimitTypes']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::TalviRio.UgiRfMicron.RssiLimitTypes None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/dratanex/api/UgiRfMicron$RssiLimitTypes;");
					// This returns the Java constant freshly wrapped on each read, to be passed to
					// ConfigToReadMagnusSensorValue as p2.
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfMicron.RssiLimitTypes> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy field-ID pattern as None.
			/// </summary>
			static IntPtr LESS_THAN_OR_EQUAL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.RssiLimitTypes']/field[@name='LESS_THAN_OR_EQUAL']"
			[Register ("LESS_THAN_OR_EQUAL")]
			public static global::TalviRio.UgiRfMicron.RssiLimitTypes LessThanOrEqual {
				get {
					if (LESS_THAN_OR_EQUAL_jfieldId == IntPtr.Zero)
						LESS_THAN_OR_EQUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LESS_THAN_OR_EQUAL", "Lcom/dratanex/api/UgiRfMicron$RssiLimitTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfMicron.RssiLimitTypes> (JNIEnv.GetStaticObjectField (class_ref, LESS_THAN_OR_EQUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This is the third constant, built the same way.
			/// </summary>
			static IntPtr GREATER_THAN_OR_EQUAL_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfMicron.RssiLimitTypes']/field[@name='GREATER_THAN_OR_EQUAL']"
			[Register ("GREATER_THAN_OR_EQUAL")]
			public static global::TalviRio.UgiRfMicron.RssiLimitTypes GreaterThanOrEqual {
				get {
					if (GREATER_THAN_OR_EQUAL_jfieldId == IntPtr.Zero)
						GREATER_THAN_OR_EQUAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GREATER_THAN_OR_EQUAL", "Lcom/dratanex/api/UgiRfMicron$RssiLimitTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfMicron.RssiLimitTypes> (JNIEnv.GetStaticObjectField (class_ref, GREATER_THAN_OR_EQUAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// This handle is shared by the three constants of this enum and resolved through its
			/// own nested class name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiRfMicron$RssiLimitTypes", ref java_class_handle);
				}
			}

			/// <summary>
			/// The base class uses this class reference together with ThresholdType below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RssiLimitTypes); }
			}

			/// <summary>
			/// As with MagnusModels, this is internal, so managed code cannot make values outside
			/// the Java enum.
			/// </summary>
			internal RssiLimitTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
