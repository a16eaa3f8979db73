/*
 * Exposes a Java configuration class to C# through JNI, mirroring its static constants and its
 * public instance fields as properties. Each property keeps its JNI field ID in a private static
 * IntPtr cache that starts at IntPtr.Zero. The first getter or setter call looks the ID up against
 * class_ref, and later calls reuse it. Static properties read from the class itself, while
 * instance properties read and write the Java object behind Handle. Every read or write crosses
 * into the Java runtime, because only the field IDs are cached on the C# side and never the
 * values.
 */
using System;
using Android.Runtime;

namespace TalviRio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']"
	[global::Android.Runtime.Register ("com/dratanex/api/VeldariaRfidConfiguration", DoNotGenerateAcw=true)]
	public partial class VeldariaRfidConfiguration : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the static INVENTORY_DISTANCE field. One copy is shared by every
		/// caller and thread. It is filled on first access and then kept, because a JNI field ID
		/// stays valid for as long as its class is loaded.
		/// </summary>
		static IntPtr INVENTORY_DISTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='INVENTORY_DISTANCE']"
		[Register ("INVENTORY_DISTANCE")]
		public static global::TalviRio.VeldariaRfidConfiguration InventoryDistance {
			// Each read fetches the current Java static object again instead of caching it, so the
			// returned wrapper always reflects what the Java field holds at that moment.
			get {
				// The lookup happens lazily. If GetStaticFieldID throws, for example because the
				// descriptor does not match the Java field, the cache stays IntPtr.Zero and the
				// next read tries again.
				if (INVENTORY_DISTANCE_jfieldId == IntPtr.Zero)
					INVENTORY_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVENTORY_DISTANCE", "Lcom/dratanex/api/VeldariaRfidConfiguration;");
				// GetStaticObjectField returns a JNI local reference. Passing
				// JniHandleOwnership.TransferLocalRef hands that reference to the new wrapper,
				// which takes ownership and releases it, so this code must not delete it as well.
				// The descriptor "L…;" names an object of the class's own type.
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration>(JNIEnv.GetStaticObjectField (class_ref, INVENTORY_DISTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate ID cache for INVENTORY_SHORT_RANGE. Each field needs its own cache, because
		/// sharing one would return the wrong field's ID. When copying a block, rename both the
		/// cache variable and the Java name string.
		/// </summary>
		static IntPtr INVENTORY_SHORT_RANGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='INVENTORY_SHORT_RANGE']"
		[Register ("INVENTORY_SHORT_RANGE")]
		public static global::TalviRio.VeldariaRfidConfiguration InventoryShortRange {
			get {
				// Same lazy lookup as above, keyed on this property's own cache, so reading one
				// constant never fills the cache of another.
				if (INVENTORY_SHORT_RANGE_jfieldId == IntPtr.Zero)
					INVENTORY_SHORT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVENTORY_SHORT_RANGE", "Lcom/dratanex/api/VeldariaRfidConfiguration;");
				// Ownership of the local reference passes to the wrapper, exactly as for
				// InventoryDistance.
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration>(JNIEnv.GetStaticObjectField (class_ref, INVENTORY_SHORT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID cache for the static LOCATE_DISTANCE field, filled on the first read of
		/// LocateDistance.
		/// </summary>
		static IntPtr LOCATE_DISTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='LOCATE_DISTANCE']"
		[Register ("LOCATE_DISTANCE")]
		public static global::TalviRio.VeldariaRfidConfiguration LocateDistance {
			get {
				// A static lookup uses class_ref rather than an instance handle, so this works
				// before any instance of the class exists.
				if (LOCATE_DISTANCE_jfieldId == IntPtr.Zero)
					LOCATE_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_DISTANCE", "Lcom/dratanex/api/VeldariaRfidConfiguration;");
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration>(JNIEnv.GetStaticObjectField (class_ref, LOCATE_DISTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID cache for LOCATE_SHORT_RANGE. It follows the same lazy, fill-once rule as the caches
		/// above.
		/// </summary>
		static IntPtr LOCATE_SHORT_RANGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='LOCATE_SHORT_RANGE']"
		[Register ("LOCATE_SHORT_RANGE")]
		public static global::TalviRio.VeldariaRfidConfiguration LocateShortRange {
			get {
				// The descriptor string must name the exact Java type of the field. A mismatch
				// makes the JNI lookup fail with NoSuchFieldError instead of returning an ID.
				if (LOCATE_SHORT_RANGE_jfieldId == IntPtr.Zero)
					LOCATE_SHORT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_SHORT_RANGE", "Lcom/dratanex/api/VeldariaRfidConfiguration;");
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration>(JNIEnv.GetStaticObjectField (class_ref, LOCATE_SHORT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ID cache for LOCATE_VERY_SHORT_RANGE, the last of this group of static object fields.
		/// </summary>
		static IntPtr LOCATE_VERY_SHORT_RANGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='LOCATE_VERY_SHORT_RANGE']"
		[Register ("LOCATE_VERY_SHORT_RANGE")]
		public static global::TalviRio.VeldariaRfidConfiguration LocateVeryShortRange {
			get {
				if (LOCATE_VERY_SHORT_RANGE_jfieldId == IntPtr.Zero)
					LOCATE_VERY_SHORT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_VERY_SHORT_RANGE", "Lcom/dratanex/api/VeldariaRfidConfiguration;");
				// Transfers the local reference into a typed wrapper, as in the other static
				// getters.
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration>(JNIEnv.GetStaticObjectField (class_ref, LOCATE_VERY_SHORT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='MAX_RFID_CONFIGURATION_MASK_LENGTH_BYTES']"
		[Register ("MAX_RFID_CONFIGURATION_MASK_LENGTH_BYTES")]
		public const int MaxRfidConfigurationMaskLengthBytes = (int) 12;

		/// <summary>
		/// Unlike the integer constant declared just above, SINGLE_FIND is read through JNI each
		/// time. The constant's value of 12 (12 bytes, that is 96 bits) is copied by the C#
		/// compiler into each caller at build time, so a changed Java value reaches callers only
		/// when they are rebuilt against an updated binding.
		/// </summary>
		static IntPtr SINGLE_FIND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='SINGLE_FIND']"
		[Register ("SINGLE_FIND")]
		public static global::TalviRio.VeldariaRfidConfiguration SingleFind {
			get {
				if (SINGLE_FIND_jfieldId == IntPtr.Zero)
					SINGLE_FIND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGLE_FIND", "Lcom/dratanex/api/VeldariaRfidConfiguration;");
				// Returns a wrapper over the Java static object. The wrapper owns the transferred
				// local reference.
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration>(JNIEnv.GetStaticObjectField (class_ref, SINGLE_FIND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Instance field ID for the Java boolean "continual". The ID is the same for every object
		/// of the class, so it is static even though the value it reaches belongs to each instance.
		/// </summary>
		static IntPtr continual_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='continual']"
		[Register ("continual")]
		public bool Continual {
			// Instance getters call GetFieldID rather than GetStaticFieldID, and read through
			// Handle, the JNI reference of the Java object this wrapper stands for.
			get {
				if (continual_jfieldId == IntPtr.Zero)
					continual_jfieldId = JNIEnv.GetFieldID (class_ref, "continual", "Z");
				// "Z" is the JNI descriptor for a Java boolean, so GetBooleanField is the matching
				// accessor.
				return JNIEnv.GetBooleanField (Handle, continual_jfieldId);
			}
			// The setter repeats the lazy lookup, so either accessor may be the first to run and
			// fill the shared cache.
			set {
				if (continual_jfieldId == IntPtr.Zero)
					continual_jfieldId = JNIEnv.GetFieldID (class_ref, "continual", "Z");
				// The JNIEnv.SetField overload is chosen by the C# type of value, here bool.
				// Changing the property type without changing the "Z" descriptor would pair the
				// wrong JNI setter with the field.
				JNIEnv.SetField (Handle, continual_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean delayAfterSelect, shared by the getter and setter below.
		/// </summary>
		static IntPtr delayAfterSelect_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='delayAfterSelect']"
		[Register ("delayAfterSelect")]
		public bool DelayAfterSelect {
			get {
				if (delayAfterSelect_jfieldId == IntPtr.Zero)
					delayAfterSelect_jfieldId = JNIEnv.GetFieldID (class_ref, "delayAfterSelect", "Z");
				// The value is read from the Java object on every access, so a change made on the
				// Java side is visible here at once.
				return JNIEnv.GetBooleanField (Handle, delayAfterSelect_jfieldId);
			}
			set {
				if (delayAfterSelect_jfieldId == IntPtr.Zero)
					delayAfterSelect_jfieldId = JNIEnv.GetFieldID (class_ref, "delayAfterSelect", "Z");
				// The write goes straight into the Java field, and no C# copy is kept.
				JNIEnv.SetField (Handle, delayAfterSelect_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean detailedPerReadData.
		/// </summary>
		static IntPtr detailedPerReadData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='detailedPerReadData']"
		[Register ("detailedPerReadData")]
		public bool DetailedPerReadData {
			get {
				if (detailedPerReadData_jfieldId == IntPtr.Zero)
					detailedPerReadData_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadData", "Z");
				return JNIEnv.GetBooleanField (Handle, detailedPerReadData_jfieldId);
			}
			set {
				if (detailedPerReadData_jfieldId == IntPtr.Zero)
					detailedPerReadData_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadData", "Z");
				// Writes the boolean into the Java instance field through the cached ID.
				JNIEnv.SetField (Handle, detailedPerReadData_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for detailedPerReadMemoryBank1. Its type is the nested Java class MemoryBank,
		/// which the descriptor writes with "$" between outer and inner class names.
		/// </summary>
		static IntPtr detailedPerReadMemoryBank1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='detailedPerReadMemoryBank1']"
		[Register ("detailedPerReadMemoryBank1")]
		public global::TalviRio.VeldariaRfidConfiguration.MemoryBank DetailedPerReadMemoryBank1 {
			get {
				if (detailedPerReadMemoryBank1_jfieldId == IntPtr.Zero)
					detailedPerReadMemoryBank1_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadMemoryBank1", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				// GetObjectField returns a local reference, which TransferLocalRef hands to the
				// MemoryBank wrapper to own and release.
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank>(JNIEnv.GetObjectField (Handle, detailedPerReadMemoryBank1_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (detailedPerReadMemoryBank1_jfieldId == IntPtr.Zero)
					detailedPerReadMemoryBank1_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadMemoryBank1", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				// ToLocalJniHandle produces a new local reference for value, and this setter owns
				// it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// SetField stores the reference in the Java field. The Java object then holds
					// its own reference to the target, so the local one is no longer needed
					// afterwards.
					JNIEnv.SetField (Handle, detailedPerReadMemoryBank1_jfieldId, native_value);
				} finally {
					// The local reference is deleted in finally so that it is released even when
					// SetField throws. Otherwise repeated writes would fill the thread's JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ID cache for detailedPerReadMemoryBank2. It works like the first memory-bank field but
		/// has its own cache and Java name.
		/// </summary>
		static IntPtr detailedPerReadMemoryBank2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='detailedPerReadMemoryBank2']"
		[Register ("detailedPerReadMemoryBank2")]
		public global::TalviRio.VeldariaRfidConfiguration.MemoryBank DetailedPerReadMemoryBank2 {
			get {
				if (detailedPerReadMemoryBank2_jfieldId == IntPtr.Zero)
					detailedPerReadMemoryBank2_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadMemoryBank2", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				return Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank>(JNIEnv.GetObjectField (Handle, detailedPerReadMemoryBank2_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (detailedPerReadMemoryBank2_jfieldId == IntPtr.Zero)
					detailedPerReadMemoryBank2_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadMemoryBank2", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				// A local reference is created for the value here and released in the finally
				// block below, as in DetailedPerReadMemoryBank1.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, detailedPerReadMemoryBank2_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ID cache for the int field detailedPerReadNumReads. "I" is the JNI descriptor for a Java
		/// int.
		/// </summary>
		static IntPtr detailedPerReadNumReads_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='detailedPerReadNumReads']"
		[Register ("detailedPerReadNumReads")]
		public int DetailedPerReadNumReads {
			get {
				if (detailedPerReadNumReads_jfieldId == IntPtr.Zero)
					detailedPerReadNumReads_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadNumReads", "I");
				// GetIntField returns the 32-bit Java int unchanged, because both sides use the
				// same width.
				return JNIEnv.GetIntField (Handle, detailedPerReadNumReads_jfieldId);
			}
			set {
				if (detailedPerReadNumReads_jfieldId == IntPtr.Zero)
					detailedPerReadNumReads_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadNumReads", "I");
				// The int overload of SetField is selected, which matches the "I" descriptor.
				JNIEnv.SetField (Handle, detailedPerReadNumReads_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int detailedPerReadWordOffset1.
		/// </summary>
		static IntPtr detailedPerReadWordOffset1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='detailedPerReadWordOffset1']"
		[Register ("detailedPerReadWordOffset1")]
		public int DetailedPerReadWordOffset1 {
			get {
				if (detailedPerReadWordOffset1_jfieldId == IntPtr.Zero)
					detailedPerReadWordOffset1_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadWordOffset1", "I");
				return JNIEnv.GetIntField (Handle, detailedPerReadWordOffset1_jfieldId);
			}
			set {
				if (detailedPerReadWordOffset1_jfieldId == IntPtr.Zero)
					detailedPerReadWordOffset1_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadWordOffset1", "I");
				JNIEnv.SetField (Handle, detailedPerReadWordOffset1_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int detailedPerReadWordOffset2. It is kept separate from WordOffset1's
		/// cache.
		/// </summary>
		static IntPtr detailedPerReadWordOffset2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='detailedPerReadWordOffset2']"
		[Register ("detailedPerReadWordOffset2")]
		public int DetailedPerReadWordOffset2 {
			get {
				if (detailedPerReadWordOffset2_jfieldId == IntPtr.Zero)
					detailedPerReadWordOffset2_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadWordOffset2", "I");
				return JNIEnv.GetIntField (Handle, detailedPerReadWordOffset2_jfieldId);
			}
			set {
				if (detailedPerReadWordOffset2_jfieldId == IntPtr.Zero)
					detailedPerReadWordOffset2_jfieldId = JNIEnv.GetFieldID (class_ref, "detailedPerReadWordOffset2", "I");
				JNIEnv.SetField (Handle, detailedPerReadWordOffset2_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean forceTari25.
		/// </summary>
		static IntPtr forceTari25_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='forceTari25']"
		[Register ("forceTari25")]
		public bool ForceTari25 {
			get {
				if (forceTari25_jfieldId == IntPtr.Zero)
					forceTari25_jfieldId = JNIEnv.GetFieldID (class_ref, "forceTari25", "Z");
				return JNIEnv.GetBooleanField (Handle, forceTari25_jfieldId);
			}
			set {
				if (forceTari25_jfieldId == IntPtr.Zero)
					forceTari25_jfieldId = JNIEnv.GetFieldID (class_ref, "forceTari25", "Z");
				JNIEnv.SetField (Handle, forceTari25_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean hf.
		/// </summary>
		static IntPtr hf_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='hf']"
		[Register ("hf")]
		public bool Hf {
			get {
				if (hf_jfieldId == IntPtr.Zero)
					hf_jfieldId = JNIEnv.GetFieldID (class_ref, "hf", "Z");
				return JNIEnv.GetBooleanField (Handle, hf_jfieldId);
			}
			set {
				if (hf_jfieldId == IntPtr.Zero)
					hf_jfieldId = JNIEnv.GetFieldID (class_ref, "hf", "Z");
				JNIEnv.SetField (Handle, hf_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean hfInventoryFelica.
		/// </summary>
		static IntPtr hfInventoryFelica_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='hfInventoryFelica']"
		[Register ("hfInventoryFelica")]
		public bool HfInventoryFelica {
			get {
				if (hfInventoryFelica_jfieldId == IntPtr.Zero)
					hfInventoryFelica_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryFelica", "Z");
				return JNIEnv.GetBooleanField (Handle, hfInventoryFelica_jfieldId);
			}
			set {
				if (hfInventoryFelica_jfieldId == IntPtr.Zero)
					hfInventoryFelica_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryFelica", "Z");
				JNIEnv.SetField (Handle, hfInventoryFelica_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean hfInventoryISO14443A. The C# property keeps the Java name's
		/// casing.
		/// </summary>
		static IntPtr hfInventoryISO14443A_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='hfInventoryISO14443A']"
		[Register ("hfInventoryISO14443A")]
		public bool HfInventoryISO14443A {
			get {
				if (hfInventoryISO14443A_jfieldId == IntPtr.Zero)
					hfInventoryISO14443A_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryISO14443A", "Z");
				return JNIEnv.GetBooleanField (Handle, hfInventoryISO14443A_jfieldId);
			}
			set {
				if (hfInventoryISO14443A_jfieldId == IntPtr.Zero)
					hfInventoryISO14443A_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryISO14443A", "Z");
				JNIEnv.SetField (Handle, hfInventoryISO14443A_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean hfInventoryISO15693.
		/// </summary>
		static IntPtr hfInventoryISO15693_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='hfInventoryISO15693']"
		[Register ("hfInventoryISO15693")]
		public bool HfInventoryISO15693 {
			get {
				if (hfInventoryISO15693_jfieldId == IntPtr.Zero)
					hfInventoryISO15693_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryISO15693", "Z");
				return JNIEnv.GetBooleanField (Handle, hfInventoryISO15693_jfieldId);
			}
			set {
				if (hfInventoryISO15693_jfieldId == IntPtr.Zero)
					hfInventoryISO15693_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryISO15693", "Z");
				JNIEnv.SetField (Handle, hfInventoryISO15693_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean hfInventoryTopaz.
		/// </summary>
		static IntPtr hfInventoryTopaz_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='hfInventoryTopaz']"
		[Register ("hfInventoryTopaz")]
		public bool HfInventoryTopaz {
			get {
				if (hfInventoryTopaz_jfieldId == IntPtr.Zero)
					hfInventoryTopaz_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryTopaz", "Z");
				return JNIEnv.GetBooleanField (Handle, hfInventoryTopaz_jfieldId);
			}
			set {
				if (hfInventoryTopaz_jfieldId == IntPtr.Zero)
					hfInventoryTopaz_jfieldId = JNIEnv.GetFieldID (class_ref, "hfInventoryTopaz", "Z");
				JNIEnv.SetField (Handle, hfInventoryTopaz_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean hfIso15693use16slots. The property name keeps the Java
		/// spelling, including the lowercase "use".
		/// </summary>
		static IntPtr hfIso15693use16slots_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='hfIso15693use16slots']"
		[Register ("hfIso15693use16slots")]
		public bool HfIso15693use16slots {
			get {
				if (hfIso15693use16slots_jfieldId == IntPtr.Zero)
					hfIso15693use16slots_jfieldId = JNIEnv.GetFieldID (class_ref, "hfIso15693use16slots", "Z");
				return JNIEnv.GetBooleanField (Handle, hfIso15693use16slots_jfieldId);
			}
			set {
				if (hfIso15693use16slots_jfieldId == IntPtr.Zero)
					hfIso15693use16slots_jfieldId = JNIEnv.GetFieldID (class_ref, "hfIso15693use16slots", "Z");
				JNIEnv.SetField (Handle, hfIso15693use16slots_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int historyDepth.
		/// </summary>
		static IntPtr historyDepth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='historyDepth']"
		[Register ("historyDepth")]
		public int HistoryDepth {
			get {
				if (historyDepth_jfieldId == IntPtr.Zero)
					historyDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "historyDepth", "I");
				return JNIEnv.GetIntField (Handle, historyDepth_jfieldId);
			}
			set {
				if (historyDepth_jfieldId == IntPtr.Zero)
					historyDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "historyDepth", "I");
				// No range check is made here. Whatever int is passed is written to the Java field
				// as is.
				JNIEnv.SetField (Handle, historyDepth_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int historyIntervalMSec.
		/// </summary>
		static IntPtr historyIntervalMSec_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='historyIntervalMSec']"
		[Register ("historyIntervalMSec")]
		public int HistoryIntervalMSec {
			get {
				if (historyIntervalMSec_jfieldId == IntPtr.Zero)
					historyIntervalMSec_jfieldId = JNIEnv.GetFieldID (class_ref, "historyIntervalMSec", "I");
				return JNIEnv.GetIntField (Handle, historyIntervalMSec_jfieldId);
			}
			set {
				if (historyIntervalMSec_jfieldId == IntPtr.Zero)
					historyIntervalMSec_jfieldId = JNIEnv.GetFieldID (class_ref, "historyIntervalMSec", "I");
				JNIEnv.SetField (Handle, historyIntervalMSec_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the double initialPowerLevel. "D" is the JNI descriptor for a Java double.
		/// </summary>
		static IntPtr initialPowerLevel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='initialPowerLevel']"
		[Register ("initialPowerLevel")]
		public double InitialPowerLevel {
			get {
				if (initialPowerLevel_jfieldId == IntPtr.Zero)
					initialPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "initialPowerLevel", "D");
				// GetDoubleField returns the 64-bit Java double, which maps directly onto the C#
				// double.
				return JNIEnv.GetDoubleField (Handle, initialPowerLevel_jfieldId);
			}
			set {
				if (initialPowerLevel_jfieldId == IntPtr.Zero)
					initialPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "initialPowerLevel", "D");
				// The double overload of SetField is selected, which matches the "D" descriptor.
				// Switching the property to float would break that pairing.
				JNIEnv.SetField (Handle, initialPowerLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int initialQValue.
		/// </summary>
		static IntPtr initialQValue_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='initialQValue']"
		[Register ("initialQValue")]
		public int InitialQValue {
			get {
				if (initialQValue_jfieldId == IntPtr.Zero)
					initialQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "initialQValue", "I");
				return JNIEnv.GetIntField (Handle, initialQValue_jfieldId);
			}
			set {
				if (initialQValue_jfieldId == IntPtr.Zero)
					initialQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "initialQValue", "I");
				// The value is written without checking it against any other field, so keeping
				// related fields consistent is left to the caller.
				JNIEnv.SetField (Handle, initialQValue_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the boolean listenBeforeTalk.
		/// </summary>
		static IntPtr listenBeforeTalk_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='listenBeforeTalk']"
		[Register ("listenBeforeTalk")]
		public bool ListenBeforeTalk {
			get {
				if (listenBeforeTalk_jfieldId == IntPtr.Zero)
					listenBeforeTalk_jfieldId = JNIEnv.GetFieldID (class_ref, "listenBeforeTalk", "Z");
				return JNIEnv.GetBooleanField (Handle, listenBeforeTalk_jfieldId);
			}
			set {
				if (listenBeforeTalk_jfieldId == IntPtr.Zero)
					listenBeforeTalk_jfieldId = JNIEnv.GetFieldID (class_ref, "listenBeforeTalk", "Z");
				JNIEnv.SetField (Handle, listenBeforeTalk_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the double maxPowerLevel.
		/// </summary>
		static IntPtr maxPowerLevel_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='maxPowerLevel']"
		[Register ("maxPowerLevel")]
		public double MaxPowerLevel {
			get {
				if (maxPowerLevel_jfieldId == IntPtr.Zero)
					maxPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "maxPowerLevel", "D");
				return JNIEnv.GetDoubleField (Handle, maxPowerLevel_jfieldId);
			}
			set {
				if (maxPowerLevel_jfieldId == IntPtr.Zero)
					maxPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "maxPowerLevel", "D");
				// Writes the double as given, with no comparison against InitialPowerLevel.
				JNIEnv.SetField (Handle, maxPowerLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int maxQValue.
		/// </summary>
		static IntPtr maxQValue_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='maxQValue']"
		[Register ("maxQValue")]
		public int MaxQValue {
			get {
				if (maxQValue_jfieldId == IntPtr.Zero)
					maxQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "maxQValue", "I");
				return JNIEnv.GetIntField (Handle, maxQValue_jfieldId);
			}
			set {
				if (maxQValue_jfieldId == IntPtr.Zero)
					maxQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "maxQValue", "I");
				JNIEnv.SetField (Handle, maxQValue_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int maxReservedBytes.
		/// </summary>
		static IntPtr maxReservedBytes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='maxReservedBytes']"
		[Register ("maxReservedBytes")]
		public int MaxReservedBytes {
			get {
				if (maxReservedBytes_jfieldId == IntPtr.Zero)
					maxReservedBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "maxReservedBytes", "I");
				return JNIEnv.GetIntField (Handle, maxReservedBytes_jfieldId);
			}
			set {
				if (maxReservedBytes_jfieldId == IntPtr.Zero)
					maxReservedBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "maxReservedBytes", "I");
				JNIEnv.SetField (Handle, maxReservedBytes_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int maxRoundsPerSecond.
		/// </summary>
		static IntPtr maxRoundsPerSecond_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='maxRoundsPerSecond']"
		[Register ("maxRoundsPerSecond")]
		public int MaxRoundsPerSecond {
			get {
				if (maxRoundsPerSecond_jfieldId == IntPtr.Zero)
					maxRoundsPerSecond_jfieldId = JNIEnv.GetFieldID (class_ref, "maxRoundsPerSecond", "I");
				return JNIEnv.GetIntField (Handle, maxRoundsPerSecond_jfieldId);
			}
			set {
				if (maxRoundsPerSecond_jfieldId == IntPtr.Zero)
					maxRoundsPerSecond_jfieldId = JNIEnv.GetFieldID (class_ref, "maxRoundsPerSecond", "I");
				JNIEnv.SetField (Handle, maxRoundsPerSecond_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int maxTidBytes.
		/// </summary>
		static IntPtr maxTidBytes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='maxTidBytes']"
		[Register ("maxTidBytes")]
		public int MaxTidBytes {
			get {
				if (maxTidBytes_jfieldId == IntPtr.Zero)
					maxTidBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "maxTidBytes", "I");
				return JNIEnv.GetIntField (Handle, maxTidBytes_jfieldId);
			}
			set {
				if (maxTidBytes_jfieldId == IntPtr.Zero)
					maxTidBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "maxTidBytes", "I");
				JNIEnv.SetField (Handle, maxTidBytes_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the int maxUserBytes, the last field in the file that has a property.
		/// </summary>
		static IntPtr maxUserBytes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration']/field[@name='maxUserBytes']"
		[Register ("maxUserBytes")]
		public int MaxUserBytes {
			get {
				if (maxUserBytes_jfieldId == IntPtr.Zero)
					maxUserBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "maxUserBytes", "I");
				return JNIEnv.GetIntField (Handle, maxUserBytes_jfieldId);
			}
			set {
				if (maxUserBytes_jfieldId == IntPtr.Zero)
					maxUserBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "maxUserBytes", "I");
				JNIEnv.SetField (Handle, maxUserBytes_jfieldId, value);
			}
		}

		/// <summary>
		/// These static IntPtr fields follow the naming of the field-ID caches above. As static
		/// fields they start at IntPtr.Zero until something assigns them.
		/// </summary>
		static IntPtr minPowerLevel_jfieldId;
		static IntPtr minQValue_jfieldId;
		static IntPtr minReservedBytes_jfieldId;
		static IntPtr minTidBytes_jfieldId;
		static IntPtr minUserBytes_jfieldId;
		static IntPtr powerLevelWrite_jfieldId;
		static IntPtr reportRssi_jfieldId;
		static IntPtr reportSubsequentFinds_jfieldId;
		static IntPtr roundsWithNoFindsToToggleAB_jfieldId;
		static IntPtr selectBank_jfieldId;
		static IntPtr selectMask_jfieldId;
		static IntPtr selectMaskBitLength_jfieldId;
		static IntPtr selectOffset_jfieldId;
		static IntPtr sensitivity_jfieldId;
		static IntPtr sensitivityWrite_jfieldId;
		static IntPtr session_jfieldId;
		static IntPtr setListenBeforeTalk_jfieldId;
		static IntPtr singleFindContinueInventory_jfieldId;
		static IntPtr singleFindMode_jfieldId;
		static IntPtr singleFindRampPowerMode_jfieldId;
		static IntPtr soundType_jfieldId;
		static IntPtr useLocalSoundIfPossible_jfieldId;
		static IntPtr volume_jfieldId;
		/// <summary>
		/// An internal static IntPtr. It is visible to other code in the same assembly and starts
		/// at IntPtr.Zero.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Static IntPtr fields whose names follow the Java member names with a constructor or
		/// method suffix. They start at IntPtr.Zero.
		/// </summary>
		static IntPtr id_ctor_Lcom_dratanex_api_UgiRfidConfiguration_Builder_;
		static IntPtr id_getMaxAllowableMemoryBankBytes;
		static IntPtr id_getMaxAllowablePowerLevel;
		static IntPtr id_getMaxAllowableQValue;
		static IntPtr id_getMaxAllowableRoundsWithNoFindsToToggleAB;
		static IntPtr id_getMinAllowablePowerLevel;
		static IntPtr id_getMinAllowableQValue;
		static IntPtr id_getNumInventoryTypes;
		static IntPtr id_forInventoryType_Lcom_dratanex_api_UgiRfidConfiguration_InventoryTypes_;
		static IntPtr id_forInventoryType_I;
		static IntPtr id_getNameForInventoryType_I;

		/// <summary>
		/// Pairs of a static Delegate, which starts as null, and a static IntPtr, which starts as
		/// IntPtr.Zero. There is one pair for each wants… name.
		/// </summary>
		static Delegate cb_wantsContinual;
		static IntPtr id_wantsContinual;
		static Delegate cb_wantsDelayAfterSelect;
		static IntPtr id_wantsDelayAfterSelect;
		static Delegate cb_wantsDetailedPerReadData;
		static IntPtr id_wantsDetailedPerReadData;
		static Delegate cb_wantsForceTari25;
		static IntPtr id_wantsForceTari25;
		static Delegate cb_wantsReportRssi;
		static IntPtr id_wantsReportRssi;
		static Delegate cb_wantsReportSubsequentFinds;
		static IntPtr id_wantsReportSubsequentFinds;
		static Delegate cb_wantsSingleFindContinueInventory;
		static IntPtr id_wantsSingleFindContinueInventory;
		static Delegate cb_wantsSingleFindMode;
		static IntPtr id_wantsSingleFindMode;
	}
}
