/*
 * Exposes Java configuration types from the com/dratanex/api package to C# by forwarding each
 * member to the Java runtime through JNI. Members follow one path: look up a JNI field or method
 * ID on first use and cache it in a static IntPtr, pass any arguments in a stack-allocated JValue
 * array, then wrap the returned local reference as a managed object that takes ownership of it.
 * Four nested enum wrappers each resolve their Java class through class_ref, which caches the
 * class handle in java_class_handle, and report it through ThresholdClass and ThresholdType.
 * Builder.WithVolume uses that same pair to choose between a virtual and a nonvirtual Java call.
 */
using System;
using Android.Runtime;

namespace TalviRio {
	public partial class VeldariaRfidConfiguration : global::Java.Lang.Object {

		public partial class Builder : global::Java.Lang.Object {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.Builder']/method[@name='withVolume' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withVolume", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;", "GetWithVolume_DHandler")]
			public unsafe virtual global::TalviRio.VeldariaRfidConfiguration.Builder WithVolume (double p0)
			{
				// The method ID is looked up only while the cached field is still IntPtr.Zero, so
				// the string lookup happens once and later calls reuse the ID; the name and the
				// signature "(D)L...Builder;" must match the Java method exactly, or GetMethodID
				// fails.
				if (id_withVolume_D == IntPtr.Zero)
					id_withVolume_D = JNIEnv.GetMethodID (class_ref, "withVolume", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;");
				try {
					// One slot per Java parameter, in declaration order; the double goes in as a
					// JValue. The stackalloc memory is freed when the method returns, so the
					// pointer must never outlive this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// When the runtime type is exactly the binding type, an ordinary virtual Java
					// call is made. Otherwise a managed subclass is involved, and the nonvirtual
					// call runs the Java implementation in ThresholdClass directly, so a C#
					// override that calls base.WithVolume is not dispatched back into itself. In
					// both branches GetObject takes over the returned local reference, so the
					// result must not be released here.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_withVolume_D, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withVolume", "(D)Lcom/dratanex/api/VeldariaRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

		/// <summary>
		/// Maps this managed type to the nested Java enum named in the attribute, so instances can
		/// be matched in both directions; DoNotGenerateAcw marks it as wrapping an existing Java
		/// class rather than defining a new Java peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/dratanex/api/VeldariaRfidConfiguration$InventoryTypes", DoNotGenerateAcw=true)]
		public sealed class InventoryTypes : global::Java.Lang.Enum {
			/// <summary>
			/// Each field ID starts as IntPtr.Zero and is filled in by its matching property getter
			/// on the first read, then reused.
			/// </summary>
			static IntPtr HF_INVENTORY_jfieldId;
			static IntPtr HF_SINGLE_FIND_jfieldId;
			static IntPtr INVENTORY_DISTANCE_jfieldId;
			static IntPtr INVENTORY_SHORT_RANGE_jfieldId;
			static IntPtr LOCATE_DISTANCE_jfieldId;
			static IntPtr LOCATE_SHORT_RANGE_jfieldId;
			static IntPtr LOCATE_VERY_SHORT_RANGE_jfieldId;
			static IntPtr SINGLE_FIND_jfieldId;
			/// <summary>
			/// Filled in through the ref parameter of JNIEnv.FindClass the first time class_ref is
			/// read, so later reads skip the class search.
			/// </summary>
			internal static IntPtr java_class_handle;
			
			/// <summary>
			/// Each read fetches the Java static field again and wraps it. Java enum constants are
			/// singletons, so repeated reads refer to the same Java object even though each read
			/// goes through JNI.
			/// </summary>
			[Register ("HF_INVENTORY")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes HfInventory {
				get {
					// The field's JNI type is this enum itself; if the name or signature differ
					// from the Java declaration, the lookup fails.
					if (HF_INVENTORY_jfieldId == IntPtr.Zero)
						HF_INVENTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HF_INVENTORY", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					// GetStaticObjectField returns a new local reference, and TransferLocalRef
					// hands it to the wrapper, which then owns and releases it.
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, HF_INVENTORY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lazy field-ID pattern as HfInventory, for the Java constant HF_SINGLE_FIND.
			/// </summary>
			[Register ("HF_SINGLE_FIND")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes HfSingleFind {
				get {
					if (HF_SINGLE_FIND_jfieldId == IntPtr.Zero)
						HF_SINGLE_FIND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HF_SINGLE_FIND", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, HF_SINGLE_FIND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant INVENTORY_DISTANCE; the name string must stay upper case
			/// because JNI field lookups are case-sensitive.
			/// </summary>
			[Register ("INVENTORY_DISTANCE")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes InventoryDistance {
				get {
					if (INVENTORY_DISTANCE_jfieldId == IntPtr.Zero)
						INVENTORY_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVENTORY_DISTANCE", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, INVENTORY_DISTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads INVENTORY_SHORT_RANGE through its own cached field ID, so its lookup is
			/// separate from the other constants.
			/// </summary>
			[Register ("INVENTORY_SHORT_RANGE")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes InventoryShortRange {
				get {
					if (INVENTORY_SHORT_RANGE_jfieldId == IntPtr.Zero)
						INVENTORY_SHORT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVENTORY_SHORT_RANGE", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, INVENTORY_SHORT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant LOCATE_DISTANCE in the same way as the other properties.
			/// </summary>
			[Register ("LOCATE_DISTANCE")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes LocateDistance {
				get {
					if (LOCATE_DISTANCE_jfieldId == IntPtr.Zero)
						LOCATE_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_DISTANCE", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, LOCATE_DISTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads LOCATE_SHORT_RANGE; the C# property name is a Pascal-case form of the Java
			/// constant name, while the string passed to JNI keeps the Java spelling.
			/// </summary>
			[Register ("LOCATE_SHORT_RANGE")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes LocateShortRange {
				get {
					if (LOCATE_SHORT_RANGE_jfieldId == IntPtr.Zero)
						LOCATE_SHORT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_SHORT_RANGE", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, LOCATE_SHORT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads LOCATE_VERY_SHORT_RANGE with its own cached field ID.
			/// </summary>
			[Register ("LOCATE_VERY_SHORT_RANGE")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes LocateVeryShortRange {
				get {
					if (LOCATE_VERY_SHORT_RANGE_jfieldId == IntPtr.Zero)
						LOCATE_VERY_SHORT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCATE_VERY_SHORT_RANGE", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, LOCATE_VERY_SHORT_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant SINGLE_FIND, the last static field this wrapper exposes.
			/// </summary>
			[Register ("SINGLE_FIND")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes SingleFind {
				get {
					if (SINGLE_FIND_jfieldId == IntPtr.Zero)
						SINGLE_FIND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SINGLE_FIND", "Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (JNIEnv.GetStaticObjectField (class_ref, SINGLE_FIND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Every member reads this before any JNI lookup, so it is the single place that names
			/// the Java class. The name uses slashes and $ for the nested class, the same JNI form
			/// as the Register attribute.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/VeldariaRfidConfiguration$InventoryTypes", ref java_class_handle);
				}
			}
		
			/// <summary>
			/// Gives the base type the Java class to use for nonvirtual calls; it must name the
			/// same type as ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Because the class is sealed, an instance's runtime type always equals this value, so
			/// no managed subclass can need a nonvirtual call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (InventoryTypes); }
			}

			/// <summary>
			/// Used when wrapping an existing Java reference; transfer says how the wrapper treats
			/// that reference. Being internal, only this assembly can create a wrapper directly, so
			/// values normally come from the Java side.
			/// </summary>
			internal InventoryTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the instance method getInternalCode, filled in on the first read of
			/// InternalCode.
			/// </summary>
			static IntPtr id_getInternalCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.InventoryTypes']/method[@name='getInternalCode' and count(parameter)=0]"
			public int InternalCode {
				// Calls the Java getter on this constant's own Handle; the int comes straight from
				// Java, with no mapping in C#.
				[Register ("getInternalCode", "()I", "GetGetInternalCodeHandler")]
				get {
					if (id_getInternalCode == IntPtr.Zero)
						id_getInternalCode = JNIEnv.GetMethodID (class_ref, "getInternalCode", "()I");
					try {
						// CallIntMethod returns a primitive, so there is no reference to release
						// afterwards.
						return JNIEnv.CallIntMethod  (Handle, id_getInternalCode);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the static method fromInt; it is separate from the field IDs because
			/// static methods use a different JNI lookup.
			/// </summary>
			static IntPtr id_fromInt_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.InventoryTypes']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes FromInt (int p0)
			{
				// Static methods need GetStaticMethodID and a call made against the class handle
				// rather than an instance Handle.
				if (id_fromInt_I == IntPtr.Zero)
					id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Which constant an int maps to is decided by the Java method. A null
					// reference from Java comes back through GetObject as null.
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromInt_I, __args);
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for the static valueOf method that takes a Java string.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.InventoryTypes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
				// The C# string becomes a new Java string local reference before the try, so the
				// finally below runs whenever the string was created.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// For a name with no matching constant, Java's enum valueOf throws, and that
					// Java exception propagates out of this call.
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.InventoryTypes> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releasing the argument string keeps local references from building up when
					// ValueOf is called many times; the result reference is already owned by the
					// wrapper.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for the static values method, which returns every constant of the Java
			/// enum.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.InventoryTypes']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;", "")]
			public static global::TalviRio.VeldariaRfidConfiguration.InventoryTypes[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;");
				try {
					// GetArray builds a managed array of wrappers with the element type given by
					// typeof and takes over the Java array's local reference. The cast is needed
					// because GetArray returns a plain Array. Java's values returns a fresh array
					// on each call, so changing it does not affect later calls.
					return (global::TalviRio.VeldariaRfidConfiguration.InventoryTypes[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::TalviRio.VeldariaRfidConfiguration.InventoryTypes));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java MemoryBank enum with the same layout as InventoryTypes but its own cached
		/// IDs and class handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/dratanex/api/VeldariaRfidConfiguration$MemoryBank", DoNotGenerateAcw=true)]
		public sealed class MemoryBank : global::Java.Lang.Enum {
			/// <summary>
			/// Field IDs for the four constants, each filled in by its getter on first read.
			/// </summary>
			static IntPtr Epc_jfieldId;
			static IntPtr Reserved_jfieldId;
			static IntPtr Tid_jfieldId;
			static IntPtr User_jfieldId;
			/// <summary>
			/// Separate from the other wrappers' handles, because each nested class resolves its
			/// own Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			
			/// <summary>
			/// The Java constants in this enum are mixed case, so the strings passed to JNI must
			/// keep that exact case.
			/// </summary>
			[Register ("Epc")]
			public static global::TalviRio.VeldariaRfidConfiguration.MemoryBank Epc {
				get {
					if (Epc_jfieldId == IntPtr.Zero)
						Epc_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Epc", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (JNIEnv.GetStaticObjectField (class_ref, Epc_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant Reserved through its cached field ID and wraps the returned
			/// local reference.
			/// </summary>
			[Register ("Reserved")]
			public static global::TalviRio.VeldariaRfidConfiguration.MemoryBank Reserved {
				get {
					if (Reserved_jfieldId == IntPtr.Zero)
						Reserved_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Reserved", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (JNIEnv.GetStaticObjectField (class_ref, Reserved_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant Tid in the same way.
			/// </summary>
			[Register ("Tid")]
			public static global::TalviRio.VeldariaRfidConfiguration.MemoryBank Tid {
				get {
					if (Tid_jfieldId == IntPtr.Zero)
						Tid_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tid", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (JNIEnv.GetStaticObjectField (class_ref, Tid_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant User, the last of the four constants.
			/// </summary>
			[Register ("User")]
			public static global::TalviRio.VeldariaRfidConfiguration.MemoryBank User {
				get {
					if (User_jfieldId == IntPtr.Zero)
						User_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "User", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (JNIEnv.GetStaticObjectField (class_ref, User_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Resolves and caches the MemoryBank class; every lookup in this wrapper depends on
			/// it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/VeldariaRfidConfiguration$MemoryBank", ref java_class_handle);
				}
			}
		
			/// <summary>
			/// The Java class the base type uses; it must match ThresholdType below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Sealed, so an instance's runtime type always matches this value.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (MemoryBank); }
			}

			/// <summary>
			/// Wraps an existing Java reference; only this assembly can create a wrapper directly.
			/// </summary>
			internal MemoryBank (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for getInternalCode on MemoryBank; it is separate from the same-named
			/// field in the other wrappers.
			/// </summary>
			static IntPtr id_getInternalCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.MemoryBank']/method[@name='getInternalCode' and count(parameter)=0]"
			public int InternalCode {
				[Register ("getInternalCode", "()I", "GetGetInternalCodeHandler")]
				get {
					if (id_getInternalCode == IntPtr.Zero)
						id_getInternalCode = JNIEnv.GetMethodID (class_ref, "getInternalCode", "()I");
					try {
						// Calls the Java getter on this constant's Handle and returns its int
						// unchanged.
						return JNIEnv.CallIntMethod  (Handle, id_getInternalCode);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for the static fromInt method of MemoryBank.
			/// </summary>
			static IntPtr id_fromInt_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.MemoryBank']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.MemoryBank FromInt (int p0)
			{
				if (id_fromInt_I == IntPtr.Zero)
					id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The int is passed to Java as is; the range check, if any, happens on the
					// Java side.
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromInt_I, __args);
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for valueOf taking a Java string.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.MemoryBank']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.MemoryBank ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				// The Java string is created before the try so that the finally below can release
				// it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string even when the call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached ID for the static values method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.MemoryBank']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;", "")]
			public static global::TalviRio.VeldariaRfidConfiguration.MemoryBank[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				try {
					// Copies the Java array into a managed MemoryBank array and takes over the
					// array reference.
					return (global::TalviRio.VeldariaRfidConfiguration.MemoryBank[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::TalviRio.VeldariaRfidConfiguration.MemoryBank));
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the Java SingleFindRampPowerModes enum with the same lazy-lookup pattern as the
		/// other enum wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("com/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes", DoNotGenerateAcw=true)]
		public sealed class SingleFindRampPowerModes : global::Java.Lang.Enum {
			/// <summary>
			/// Field IDs for the four ramp constants, cached on first read.
			/// </summary>
			static IntPtr Fast_jfieldId;
			static IntPtr Medium_jfieldId;
			static IntPtr NoRamp_jfieldId;
			static IntPtr Slow_jfieldId;
			internal static IntPtr java_class_handle;
			
			/// <summary>
			/// Reads the Java constant Fast and wraps the returned local reference.
			/// </summary>
			[Register ("Fast")]
			public static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes Fast {
				get {
					if (Fast_jfieldId == IntPtr.Zero)
						Fast_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Fast", "Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (JNIEnv.GetStaticObjectField (class_ref, Fast_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant Medium.
			/// </summary>
			[Register ("Medium")]
			public static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes Medium {
				get {
					if (Medium_jfieldId == IntPtr.Zero)
						Medium_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Medium", "Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (JNIEnv.GetStaticObjectField (class_ref, Medium_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant NoRamp; this returns a real enum value, not null.
			/// </summary>
			[Register ("NoRamp")]
			public static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes NoRamp {
				get {
					if (NoRamp_jfieldId == IntPtr.Zero)
						NoRamp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoRamp", "Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (JNIEnv.GetStaticObjectField (class_ref, NoRamp_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant Slow.
			/// </summary>
			[Register ("Slow")]
			public static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes Slow {
				get {
					if (Slow_jfieldId == IntPtr.Zero)
						Slow_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Slow", "Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (JNIEnv.GetStaticObjectField (class_ref, Slow_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The JNI class name for this enum; every lookup in this wrapper depends on it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes", ref java_class_handle);
				}
			}
		
			/// <summary>
			/// Must name the same class as ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SingleFindRampPowerModes); }
			}

			/// <summary>
			/// Wraps an existing Java reference according to transfer.
			/// </summary>
			internal SingleFindRampPowerModes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getInternalCode;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SingleFindRampPowerModes']/method[@name='getInternalCode' and count(parameter)=0]"
			public int InternalCode {
				[Register ("getInternalCode", "()I", "GetGetInternalCodeHandler")]
				get {
					if (id_getInternalCode == IntPtr.Zero)
						id_getInternalCode = JNIEnv.GetMethodID (class_ref, "getInternalCode", "()I");
					try {
						// Returns the int from the Java getter for this constant's Handle.
						return JNIEnv.CallIntMethod  (Handle, id_getInternalCode);
					} finally {
					}
				}
			}

			static IntPtr id_fromInt_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SingleFindRampPowerModes']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes FromInt (int p0)
			{
				// Lazily resolves the static fromInt method against this enum's class.
				if (id_fromInt_I == IntPtr.Zero)
					id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_fromInt_I, __args);
					// Ownership of the returned local reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SingleFindRampPowerModes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
				// The Java copy of the string is released in the finally below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (__rm, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SingleFindRampPowerModes']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;", "")]
			public static global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
				try {
					// Copies the Java array into a managed array of this enum type.
					return (global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes));
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("com/dratanex/api/VeldariaRfidConfiguration$SoundTypes", DoNotGenerateAcw=true)]
		public sealed partial class SoundTypes : global::Java.Lang.Enum {
			/// <summary>
			/// Field IDs for the four SoundTypes constants, cached on first read.
			/// </summary>
			static IntPtr FIRST_FIND_jfieldId;
			static IntPtr FIRST_FIND_AND_LAST_jfieldId;
			static IntPtr GEIGER_COUNTER_jfieldId;
			static IntPtr NONE_jfieldId;
			/// <summary>
			/// Class handle filled in by FindClass on the first read of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Method IDs are declared together here, not beside their members, but they follow the
			/// same cache-on-first-use rule.
			/// </summary>
			static IntPtr id_getInternalCode;
			static IntPtr id_fromInt_I;
			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			
			/// <summary>
			/// Reads the Java constant FIRST_FIND and wraps the returned local reference.
			/// </summary>
			[Register ("FIRST_FIND")]
			public static global::TalviRio.VeldariaRfidConfiguration.SoundTypes FirstFind {
				get {
					if (FIRST_FIND_jfieldId == IntPtr.Zero)
						FIRST_FIND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_FIND", "Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.GetStaticObjectField (class_ref, FIRST_FIND_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads FIRST_FIND_AND_LAST, which is a separate Java constant from FIRST_FIND with
			/// its own field ID.
			/// </summary>
			[Register ("FIRST_FIND_AND_LAST")]
			public static global::TalviRio.VeldariaRfidConfiguration.SoundTypes FirstFindAndLast {
				get {
					if (FIRST_FIND_AND_LAST_jfieldId == IntPtr.Zero)
						FIRST_FIND_AND_LAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIRST_FIND_AND_LAST", "Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.GetStaticObjectField (class_ref, FIRST_FIND_AND_LAST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant GEIGER_COUNTER.
			/// </summary>
			[Register ("GEIGER_COUNTER")]
			public static global::TalviRio.VeldariaRfidConfiguration.SoundTypes GeigerCounter {
				get {
					if (GEIGER_COUNTER_jfieldId == IntPtr.Zero)
						GEIGER_COUNTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GEIGER_COUNTER", "Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.GetStaticObjectField (class_ref, GEIGER_COUNTER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads the Java constant named NONE; this is a real enum value and not a null
			/// reference.
			/// </summary>
			[Register ("NONE")]
			public static global::TalviRio.VeldariaRfidConfiguration.SoundTypes None {
				get {
					if (NONE_jfieldId == IntPtr.Zero)
						NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
					return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// The JNI name of the SoundTypes class; all lookups in this wrapper use it.
					return JNIEnv.FindClass ("com/dratanex/api/VeldariaRfidConfiguration$SoundTypes", ref java_class_handle);
				}
			}
		
			/// <summary>
			/// Must name the same class as ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SoundTypes); }
			}

			/// <summary>
			/// Wraps an existing Java reference according to transfer.
			/// </summary>
			internal SoundTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SoundTypes']/method[@name='getInternalCode' and count(parameter)=0]"
			public int InternalCode {
				[Register ("getInternalCode", "()I", "GetGetInternalCodeHandler")]
				get {
					// Looks up the getter ID once, then calls it on this constant's Handle.
					if (id_getInternalCode == IntPtr.Zero)
						id_getInternalCode = JNIEnv.GetMethodID (class_ref, "getInternalCode", "()I");
					// Called without try/finally; there is nothing to release, because the result
					// is a primitive int.
					return JNIEnv.CallIntMethod (Handle, id_getInternalCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SoundTypes']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.SoundTypes FromInt (int p0)
			{
				// Resolves the static fromInt method once, against the SoundTypes class.
				if (id_fromInt_I == IntPtr.Zero)
					id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
				// A single argument slot for the int; the memory is freed when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java result goes straight to GetObject, which takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromInt_I, __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
