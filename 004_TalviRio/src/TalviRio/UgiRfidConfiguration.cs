using System;
using Android.Runtime;

namespace TalviRio
{
	/// <summary>
	/// <para>RFID configuration settings.</para>
	/// </summary>
	/// <remarks>
	/// <para>RFID configuration settings.</para>
	/// <para>UgiRfidConfiguration objects hold configuration settings that control RFID operation. A new configuration object is provided for each supported inventory type to optimize performance. You can customize these instances to adjust the performance of a specified inventory type to meet your needs.</para>
	/// </remarks>
	public partial class VeldariaRfidConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// <para>Minimum allowable reader power level.</para>
		/// </summary>
		/// <remarks>
		/// <para>Minimum allowable reader power level. You need only specify one of powerLevel or powerLevelWrite. If you specify both, the greater of the two values is used. </para>
		/// </remarks>
		[Register ("minPowerLevel")]
		public double MinPowerLevel {
			get {
				// The field ID is looked up once and kept in a static for every later get and set.
				// Two threads reaching this at the same time only repeat the same lookup and store
				// the same ID. The descriptor "D" must match the Java field's type (double), or
				// the lookup fails.
				if (minPowerLevel_jfieldId == IntPtr.Zero)
					minPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "minPowerLevel", "D");
				// Reads straight from the Java object on every access. Nothing is cached on the
				// managed side, so a value changed from Java code shows up on the next read.
				return JNIEnv.GetDoubleField (Handle, minPowerLevel_jfieldId);
			}
			set {
				if (minPowerLevel_jfieldId == IntPtr.Zero)
					minPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "minPowerLevel", "D");
				// The double argument selects the double overload of SetField. It has to agree
				// with the "D" descriptor used to resolve the field ID.
				JNIEnv.SetField (Handle, minPowerLevel_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Minimum allowable Q value.</para>
		/// </summary>
		/// <remarks>
		/// <para>The minimum allowable Q value for tag replies. If non-zero, must be a value from 0 to 15.</para>
		/// </remarks>
		[Register ("minQValue")]
		public int MinQValue {
			// Q sets the slot count of an EPC Gen2 inventory round, which is 2^Q. Q = 4 gives 16
			// slots and Q = 15 gives 32768. The device range comes from MinAllowableQValue and
			// MaxAllowableQValue.
			get {
				if (minQValue_jfieldId == IntPtr.Zero)
					minQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "minQValue", "I");
				// Same caching pattern as MinPowerLevel, with the "I" descriptor for a Java int.
				return JNIEnv.GetIntField (Handle, minQValue_jfieldId);
			}
			set {
				if (minQValue_jfieldId == IntPtr.Zero)
					minQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "minQValue", "I");
				JNIEnv.SetField (Handle, minQValue_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Minimum allowable byte length of the Reserved memory bank.</para>
		/// </summary>
		/// <remarks><para>Minimum allowable byte length of the Reserved memory bank. A behavior group requesting tags with a Reserved memory bank length greater than this value will be rejected.</para></remarks>
		[Register ("minReservedBytes")]
		public int MinReservedBytes {
			get {
				if (minReservedBytes_jfieldId == IntPtr.Zero)
					minReservedBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "minReservedBytes", "I");
				// Java ints map directly to C# int, so no range check or conversion happens here.
				// Negative values pass through to Java unchanged.
				return JNIEnv.GetIntField (Handle, minReservedBytes_jfieldId);
			}
			set {
				if (minReservedBytes_jfieldId == IntPtr.Zero)
					minReservedBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "minReservedBytes", "I");
				JNIEnv.SetField (Handle, minReservedBytes_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Minimum allowable byte length of the TID memory bank.</para>
		/// </summary>
		/// <remarks><para>Minimum allowable byte length of the TID memory bank. A behavior group requesting tags with a TID memory bank length greater than this value will be rejected.</para></remarks>
		[Register ("minTidBytes")]
		public int MinTidBytes {
			get {
				if (minTidBytes_jfieldId == IntPtr.Zero)
					minTidBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "minTidBytes", "I");
				return JNIEnv.GetIntField (Handle, minTidBytes_jfieldId);
			}
			set {
				if (minTidBytes_jfieldId == IntPtr.Zero)
					minTidBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "minTidBytes", "I");
				JNIEnv.SetField (Handle, minTidBytes_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Minimum allowable byte length of the User memory bank.</para>
		/// </summary>
		/// <remarks><para>Minimum allowable byte length of the User memory bank. A behavior group requesting tags with a User memory bank length greater than this value will be rejected.</para></remarks>
		[Register ("minUserBytes")]
		public int MinUserBytes {
			get {
				if (minUserBytes_jfieldId == IntPtr.Zero)
					minUserBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "minUserBytes", "I");
				return JNIEnv.GetIntField (Handle, minUserBytes_jfieldId);
			}
			set {
				if (minUserBytes_jfieldId == IntPtr.Zero)
					minUserBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "minUserBytes", "I");
				JNIEnv.SetField (Handle, minUserBytes_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Reader power level to use when writing tags.</para>
		/// </summary>
		/// <remarks>
		/// <para>Reader power level to use when writing tags. You need only specify one of powerLevel or powerLevelWrite. If you specify both, the greater of the two values is used.</para>
		/// </remarks>
		[Register ("powerLevelWrite")]
		public double PowerLevelWrite {
			get {
				if (powerLevelWrite_jfieldId == IntPtr.Zero)
					powerLevelWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "powerLevelWrite", "D");
				return JNIEnv.GetDoubleField (Handle, powerLevelWrite_jfieldId);
			}
			set {
				if (powerLevelWrite_jfieldId == IntPtr.Zero)
					powerLevelWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "powerLevelWrite", "D");
				JNIEnv.SetField (Handle, powerLevelWrite_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Whether the behavior group is set up to calculate per-tag RSSI values.</para>
		/// </summary>
		/// <remarks>
		/// <para>Whether the behavior group is set up to calculate per-tag RSSI values. Set to true to specify that RSSI values should be calculated.</para>
		/// </remarks>
		[Register ("reportRssi")]
		public bool ReportRssi {
			get {
				if (reportRssi_jfieldId == IntPtr.Zero)
					reportRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "reportRssi", "Z");
				// The "Z" descriptor is a Java boolean, marshalled to and from C# bool.
				return JNIEnv.GetBooleanField (Handle, reportRssi_jfieldId);
			}
			set {
				if (reportRssi_jfieldId == IntPtr.Zero)
					reportRssi_jfieldId = JNIEnv.GetFieldID (class_ref, "reportRssi", "Z");
				JNIEnv.SetField (Handle, reportRssi_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Whether the behavior group should ignore subsequent finds of previously find tags.</para>
		/// </summary>
		/// <remarks>
		/// <para>Whether the behavior group should ignore subsequent finds of previously found tags while host mode is not active.</para>
		/// </remarks>
		[Register ("reportSubsequentFinds")]
		public bool ReportSubsequentFinds {
			get {
				if (reportSubsequentFinds_jfieldId == IntPtr.Zero)
					reportSubsequentFinds_jfieldId = JNIEnv.GetFieldID (class_ref, "reportSubsequentFinds", "Z");
				return JNIEnv.GetBooleanField (Handle, reportSubsequentFinds_jfieldId);
			}
			set {
				if (reportSubsequentFinds_jfieldId == IntPtr.Zero)
					reportSubsequentFinds_jfieldId = JNIEnv.GetFieldID (class_ref, "reportSubsequentFinds", "Z");
				JNIEnv.SetField (Handle, reportSubsequentFinds_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Number of rounds with no A-B switcheroo if the behavior group stalls.</para>
		/// </summary>
		/// <remarks>
		/// <para>If greater than 0 then A-B switcheroo (inventory flag switch) is performed after the specified number of rounds with no new finds. A-B switcheroo increases the likelihood of finding tags.</para>
		/// </remarks>
		[Register ("roundsWithNoFindsToToggleAB")]
		public int RoundsWithNoFindsToToggleAB {
			get {
				if (roundsWithNoFindsToToggleAB_jfieldId == IntPtr.Zero)
					roundsWithNoFindsToToggleAB_jfieldId = JNIEnv.GetFieldID (class_ref, "roundsWithNoFindsToToggleAB", "I");
				// Values above MaxAllowableRoundsWithNoFindsToToggleAB are not clamped here. The
				// raw int is passed to Java as is.
				return JNIEnv.GetIntField (Handle, roundsWithNoFindsToToggleAB_jfieldId);
			}
			set {
				if (roundsWithNoFindsToToggleAB_jfieldId == IntPtr.Zero)
					roundsWithNoFindsToToggleAB_jfieldId = JNIEnv.GetFieldID (class_ref, "roundsWithNoFindsToToggleAB", "I");
				JNIEnv.SetField (Handle, roundsWithNoFindsToToggleAB_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Memory bank against which Select operations operate.</para>
		/// </summary>
		/// <remarks>
		/// <para>Memory bank against which Select operations operate.</para>
		/// </remarks>
		[Register ("selectBank")]
		public global::TalviRio.VeldariaRfidConfiguration.MemoryBank SelectBank {
			get {
				// Enum-typed fields are Java objects. The descriptor names the nested Java class
				// with '$', so it must track the Java class name exactly.
				if (selectBank_jfieldId == IntPtr.Zero)
					selectBank_jfieldId = JNIEnv.GetFieldID (class_ref, "selectBank", "Lcom/dratanex/api/UgiRfidConfiguration$MemoryBank;");
				// GetObjectField returns a JNI local reference. TransferLocalRef hands it to
				// GetObject, which releases it, so no DeleteLocalRef is needed in the getter.
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (JNIEnv.GetObjectField (Handle, selectBank_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (selectBank_jfieldId == IntPtr.Zero)
					selectBank_jfieldId = JNIEnv.GetFieldID (class_ref, "selectBank", "Lcom/dratanex/api/UgiRfidConfiguration$MemoryBank;");
				// Setting an object field needs a JNI handle for the managed wrapper.
				// ToLocalJniHandle creates a new local reference that this setter owns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, selectBank_jfieldId, native_value);
				} finally {
					// The local reference is deleted in finally, so it is released even when
					// SetField throws. Leaked local references pile up in the JNI local reference
					// table of the current frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// <para>Bit mask of tag data used by the Select operation.</para>
		/// </summary>
		/// <remarks>
		/// <para>Bit mask of tag data used by the Select operation. The byte array can encompass up to a 96-bit string. Either this or selectMaskBitString can be used. If non-null, takes precedence over selectMaskBitString. When both are null, no Select operation is performed.</para>
		/// </remarks>
		[Register ("selectMask")]
		public System.Collections.Generic.IList<byte> SelectMask {
			// 96 bits is 12 bytes, the largest mask the remarks allow.
			get {
				if (selectMask_jfieldId == IntPtr.Zero)
					selectMask_jfieldId = JNIEnv.GetFieldID (class_ref, "selectMask", "[B");
				// Each read fetches the field again and wraps the Java byte array returned at that
				// moment. TransferLocalRef gives the local reference to the wrapper.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, selectMask_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (selectMask_jfieldId == IntPtr.Zero)
					selectMask_jfieldId = JNIEnv.GetFieldID (class_ref, "selectMask", "[B");
				// A Java byte array handle is created from the managed list and set into the
				// field. The same local-reference rule as SelectBank applies, so it is deleted in
				// finally.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, selectMask_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// <para>How many bits of the select mask are relevant, or 0 if all bits are relevant.</para>
		/// </summary>
		/// <remarks>
		/// <para>How many bits of the select mask are relevant, or 0 if all bits are relevant. If the length of the mask is greater than this, the excess bits are ignored. Use this to omit padding bits.</para>
		/// </remarks>
		[Register ("selectMaskBitLength")]
		public int SelectMaskBitLength {
			// Example: a 12-byte mask holds 96 bits. With a bit length of 90, the last 6 bits are
			// ignored, and 0 means all 96 are used.
			get {
				if (selectMaskBitLength_jfieldId == IntPtr.Zero)
					selectMaskBitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "selectMaskBitLength", "I");
				return JNIEnv.GetIntField (Handle, selectMaskBitLength_jfieldId);
			}
			set {
				if (selectMaskBitLength_jfieldId == IntPtr.Zero)
					selectMaskBitLength_jfieldId = JNIEnv.GetFieldID (class_ref, "selectMaskBitLength", "I");
				JNIEnv.SetField (Handle, selectMaskBitLength_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Position of the first byte to be matched by the Select operation.</para>
		/// </summary>
		/// <remarks>
		/// <para>Position of the first byte to be matched by the Select operation.</para>
		/// </remarks>
		[Register ("selectOffset")]
		public int SelectOffset {
			// The offset is independent of SelectMaskBitLength. Both are stored exactly as given,
			// with no check against the mask length.
			get {
				if (selectOffset_jfieldId == IntPtr.Zero)
					selectOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "selectOffset", "I");
				return JNIEnv.GetIntField (Handle, selectOffset_jfieldId);
			}
			set {
				if (selectOffset_jfieldId == IntPtr.Zero)
					selectOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "selectOffset", "I");
				JNIEnv.SetField (Handle, selectOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>RFID operation sensitivity to use for this behavior group.</para>
		/// </summary>
		/// <remarks>
		/// <para>RFID operation sensitivity to use for this behavior group, or 0 to use the default RFID operation sensitivity mode.</para>
		/// </remarks>
		[Register ("sensitivity")]
		public int Sensitivity {
			get {
				if (sensitivity_jfieldId == IntPtr.Zero)
					sensitivity_jfieldId = JNIEnv.GetFieldID (class_ref, "sensitivity", "I");
				return JNIEnv.GetIntField (Handle, sensitivity_jfieldId);
			}
			set {
				if (sensitivity_jfieldId == IntPtr.Zero)
					sensitivity_jfieldId = JNIEnv.GetFieldID (class_ref, "sensitivity", "I");
				JNIEnv.SetField (Handle, sensitivity_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>RFID sensitivity mode to use when writing tags.</para>
		/// </summary>
		/// <remarks>
		/// <para>RFID sensitivity mode to use when writing tags, or 0 to use the default RFID sensitivity mode.</para>
		/// </remarks>
		[Register ("sensitivityWrite")]
		public int SensitivityWrite {
			get {
				if (sensitivityWrite_jfieldId == IntPtr.Zero)
					sensitivityWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "sensitivityWrite", "I");
				return JNIEnv.GetIntField (Handle, sensitivityWrite_jfieldId);
			}
			set {
				if (sensitivityWrite_jfieldId == IntPtr.Zero)
					sensitivityWrite_jfieldId = JNIEnv.GetFieldID (class_ref, "sensitivityWrite", "I");
				JNIEnv.SetField (Handle, sensitivityWrite_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>EPCglobal session to be used by inventory operations.</para>
		/// </summary>
		/// <remarks>
		/// <para>EPCglobal session to be used by inventory operations, from 0 to 3.</para>
		/// </remarks>
		[Register ("session")]
		public int Session {
			// An EPC Gen2 session number, 0 to 3. The value is not range-checked on this side.
			get {
				if (session_jfieldId == IntPtr.Zero)
					session_jfieldId = JNIEnv.GetFieldID (class_ref, "session", "I");
				return JNIEnv.GetIntField (Handle, session_jfieldId);
			}
			set {
				if (session_jfieldId == IntPtr.Zero)
					session_jfieldId = JNIEnv.GetFieldID (class_ref, "session", "I");
				JNIEnv.SetField (Handle, session_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Whether the reader should always listen before sending commands to the tag.</para>
		/// </summary>
		/// <remarks>
		/// <para>Whether the reader should always carrier sense (listen for a clear channel) before sending commands to the tag.</para>
		/// </remarks>
		[Register ("setListenBeforeTalk")]
		public bool SetListenBeforeTalk {
			get {
				if (setListenBeforeTalk_jfieldId == IntPtr.Zero)
					setListenBeforeTalk_jfieldId = JNIEnv.GetFieldID (class_ref, "setListenBeforeTalk", "Z");
				return JNIEnv.GetBooleanField (Handle, setListenBeforeTalk_jfieldId);
			}
			set {
				if (setListenBeforeTalk_jfieldId == IntPtr.Zero)
					setListenBeforeTalk_jfieldId = JNIEnv.GetFieldID (class_ref, "setListenBeforeTalk", "Z");
				JNIEnv.SetField (Handle, setListenBeforeTalk_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Whether single find mode resumes normal inventory operation after a single tag is found.</para>
		/// </summary>
		/// <remarks>
		/// <para>If true then single find mode resumes normal inventory operation after a single tag is found. If false then single find mode suspends inventory operation after finding a tag, but retaining the inventory parameters it calculated while looking for that tag.</para>
		/// </remarks>
		[Register ("singleFindContinueInventory")]
		public bool SingleFindContinueInventory {
			get {
				if (singleFindContinueInventory_jfieldId == IntPtr.Zero)
					singleFindContinueInventory_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindContinueInventory", "Z");
				return JNIEnv.GetBooleanField (Handle, singleFindContinueInventory_jfieldId);
			}
			set {
				if (singleFindContinueInventory_jfieldId == IntPtr.Zero)
					singleFindContinueInventory_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindContinueInventory", "Z");
				JNIEnv.SetField (Handle, singleFindContinueInventory_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Whether or not single find mode should be used; if true then enable single find mode.</para>
		/// </summary>
		/// <remarks>
		/// <para>Whether or not single find mode should be used; if true then enable single find mode.</para>
		/// </remarks>
		[Register ("singleFindMode")]
		public bool SingleFindMode {
			get {
				if (singleFindMode_jfieldId == IntPtr.Zero)
					singleFindMode_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindMode", "Z");
				return JNIEnv.GetBooleanField (Handle, singleFindMode_jfieldId);
			}
			set {
				if (singleFindMode_jfieldId == IntPtr.Zero)
					singleFindMode_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindMode", "Z");
				JNIEnv.SetField (Handle, singleFindMode_jfieldId, value);
			}
		}

		/// <summary>
		/// <para>Determines which power is used for the first find attempt of an inventory round in single find mode.</para>
		/// </summary>
		/// <remarks>
		/// <para>Determines which power is used for the first find attempt of an inventory round in single find mode.</para>
		/// </remarks>
		[Register ("singleFindRampPowerMode")]
		public global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes SingleFindRampPowerMode {
			get {
				if (singleFindRampPowerMode_jfieldId == IntPtr.Zero)
					singleFindRampPowerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindRampPowerMode", "Lcom/dratanex/api/UgiRfidConfiguration$SingleFindRampPowerModes;");
				// Same ownership rules as SelectBank: the local reference from GetObjectField is
				// transferred to the wrapper.
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (JNIEnv.GetObjectField (Handle, singleFindRampPowerMode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (singleFindRampPowerMode_jfieldId == IntPtr.Zero)
					singleFindRampPowerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindRampPowerMode", "Lcom/dratanex/api/UgiRfidConfiguration$SingleFindRampPowerModes;");
				// Same ownership rules as SelectBank: a local handle is created for the enum and
				// always deleted afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, singleFindRampPowerMode_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Type of sound to play on the device, if any.</para>
		/// </summary>
		/// <remarks>
		/// <para>Type of sound to play on the device, if any.</para>
		/// </remarks>
		[Register ("soundType")]
		public global::TalviRio.VeldariaRfidConfiguration.SoundTypes SoundType {
			get {
				if (soundType_jfieldId == IntPtr.Zero)
					soundType_jfieldId = JNIEnv.GetFieldID (class_ref, "soundType", "Lcom/dratanex/api/UgiRfidConfiguration$SoundTypes;");
				// Same ownership rules as SelectBank for the returned enum object.
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.GetObjectField (Handle, soundType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (soundType_jfieldId == IntPtr.Zero)
					soundType_jfieldId = JNIEnv.GetFieldID (class_ref, "soundType", "Lcom/dratanex/api/UgiRfidConfiguration$SoundTypes;");
				// Same ownership rules as SelectBank for the enum written into the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, soundType_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Whether the device should use a local sound resource instead of BluetoothLE to play sound notifications from the RFID reader.</para>
		/// </summary>
		/// <remarks>
		/// <para>Whether the device should use a local sound resource instead of BluetoothLE to play sound notifications from the RFID reader. If we don't have such a resource for the device then BluetoothLE will be used to play it on the reader.</para>
		/// </remarks>
		[Register ("useLocalSoundIfPossible")]
		public bool UseLocalSoundIfPossible {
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

		/// <summary>
		/// <para>Volume at which to play sound notifications from the RFID reader.</para>
		/// </summary>
		/// <remarks>
		/// <para>Volume at which to play sound notifications from the RFID reader. This is in relation to current device volume. The value is a multiplier to be applied to the current device volume. So a value of 1.0 causes the sound to play at the current device volume. If using a local sound resource instead of BluetoothLE then value should not be greater than 1.0.</para>
		/// </remarks>
		[Register ("volume")]
		public double Volume {
			// A multiplier of the current device volume. For example, 0.5 plays at half the device
			// volume and 1.0 at the device volume.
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

		/// <summary>
		/// FindClass resolves the Java class once and stores the handle in java_class_handle. Later
		/// calls reuse that handle instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/UgiRfidConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper is bound to. WantsContinual compares
		/// against it to decide between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed type other than this one means a managed subclass. Calls must then go
		/// non-virtually to the Java base method.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VeldariaRfidConfiguration); }
		}

		/// <summary>
		/// Used when a managed peer is created for an existing Java object, such as objects
		/// returned from ForInventoryType or fetched by GetObject.
		/// </summary>
		protected VeldariaRfidConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(Lcom/dratanex/api/UgiRfidConfiguration$Builder;)V", "")]
		protected VeldariaRfidConfiguration (global::TalviRio.VeldariaRfidConfiguration.Builder p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists and this peer is being
			// attached to it. Constructing a second Java instance would break the one-to-one
			// pairing.
			if (Handle != IntPtr.Zero)
				return;
			
			unsafe {
				// One JValue for the single Builder argument. It lives on the stack only for the
				// duration of this constructor.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Builder's JNI handle, so p0 must stay alive until the
				// Java constructor has returned.
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java counterpart class instantiated, not this
				// base class, so that Java calls reach the subclass's overrides.
				if (GetType () != typeof (VeldariaRfidConfiguration)) {
					// SetHandle binds the new Java object to this peer before the Java constructor
					// body runs. Callbacks made from that constructor can then find this managed
					// object.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/dratanex/api/UgiRfidConfiguration$Builder;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the object allocated
					// above. Reversing the order with SetHandle would leave callbacks with no
					// managed peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/dratanex/api/UgiRfidConfiguration$Builder;)V", __args);
					return;
				}
			
				// The constructor method ID is cached like the field IDs. It is only needed on the
				// exact-type path, because the subclass path resolves by signature.
				if (id_ctor_Lcom_dratanex_api_UgiRfidConfiguration_Builder_ == IntPtr.Zero)
					id_ctor_Lcom_dratanex_api_UgiRfidConfiguration_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dratanex/api/UgiRfidConfiguration$Builder;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dratanex_api_UgiRfidConfiguration_Builder_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The exact-type path follows the same allocate, bind, then construct order as the
				// subclass path.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dratanex_api_UgiRfidConfiguration_Builder_, __args);
			}
		}

		/// <summary>
		/// <para>Maximum allowable length for a memory bank.</para>
		/// </summary>
		/// <remarks>
		/// <para>Maximum allowable length for a memory bank. This is a device-specific maximum that applications must not exceed when creating UgiRfidConfiguration objects by range. If an application creates behavior a group that specifies a length requirement that exceeds this maximum, the behavior group is rejected.</para>
		/// </remarks>
		public static int MaxAllowableMemoryBankBytes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getMaxAllowableMemoryBankBytes' and count(parameter)=0]"
			[Register ("getMaxAllowableMemoryBankBytes", "()I", "GetGetMaxAllowableMemoryBankBytesHandler")]
			get {
				// The method ID is cached, but the value itself is fetched from Java on every
				// read, because the limits are device-specific.
				if (id_getMaxAllowableMemoryBankBytes == IntPtr.Zero)
					id_getMaxAllowableMemoryBankBytes = JNIEnv.GetStaticMethodID (class_ref, "getMaxAllowableMemoryBankBytes", "()I");
				// A static call on class_ref, so no instance Handle is involved.
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getMaxAllowableMemoryBankBytes);
				return __ret;
			}
		}
	
		/// <summary>
		/// <para>Maximum allowable power level.</para>
		/// </summary>
		/// <remarks>
		/// <para>Maximum allowable power level, in dBm. This is a device-specific maximum that applications must not exceed when creating UgiRfidConfiguration objects by range. If an application creates behavior a group that specifies a power that exceeds this maximum, the behavior group is rejected.</para>
		/// <para><box type="note">getMaxAllowablePowerLevel() returns the maximum allowable power level. However, selecting a power level causes the RFID reader to adjust the power level to a standard power setting, which might be below the selected level. As such, at run time, the actual power level of an operation might be less than the maximum allowable power level.</box></para>
		/// </remarks>
		public static double MaxAllowablePowerLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getMaxAllowablePowerLevel' and count(parameter)=0]"
			[Register ("getMaxAllowablePowerLevel", "()D", "GetGetMaxAllowablePowerLevelHandler")]
			get {
				// Returned in dBm. The reader may later round a chosen level down to a standard
				// setting, so the effective power can be below this value.
				if (id_getMaxAllowablePowerLevel == IntPtr.Zero)
					id_getMaxAllowablePowerLevel = JNIEnv.GetStaticMethodID (class_ref, "getMaxAllowablePowerLevel", "()D");
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_getMaxAllowablePowerLevel);
				return __ret;
			}
		}
	
		/// <summary>
		/// <para>Maximum allowable Q value.</para>
		/// </summary>
		/// <remarks>
		/// <para>Maximum allowable Q value.</para>
		/// </remarks>
		public static int MaxAllowableQValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getMaxAllowableQValue' and count(parameter)=0]"
			[Register ("getMaxAllowableQValue", "()I", "GetGetMaxAllowableQValueHandler")]
			get {
				if (id_getMaxAllowableQValue == IntPtr.Zero)
					id_getMaxAllowableQValue = JNIEnv.GetStaticMethodID (class_ref, "getMaxAllowableQValue", "()I");
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getMaxAllowableQValue);
				return __ret;
			}
		}
	
		/// <summary>
		/// <para>Maximum allowable number of rounds after which A-B must be enabled if no tags are found.</para>
		/// </summary>
		/// <remarks>
		/// <para>Maximum allowable number of rounds after which A-B must be enabled if no tags are found.</para>
		/// </remarks>
		public static int MaxAllowableRoundsWithNoFindsToToggleAB {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getMaxAllowableRoundsWithNoFindsToToggleAB' and count(parameter)=0]"
			[Register ("getMaxAllowableRoundsWithNoFindsToToggleAB", "()I", "GetGetMaxAllowableRoundsWithNoFindsToToggleABHandler")]
			get {
				if (id_getMaxAllowableRoundsWithNoFindsToToggleAB == IntPtr.Zero)
					id_getMaxAllowableRoundsWithNoFindsToToggleAB = JNIEnv.GetStaticMethodID (class_ref, "getMaxAllowableRoundsWithNoFindsToToggleAB", "()I");
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getMaxAllowableRoundsWithNoFindsToToggleAB);
				return __ret;
			}
		}
	
		/// <summary>
		/// <para>Minimum allowable power level.</para>
		/// </summary>
		/// <remarks>
		/// <para>Minimum allowable power level, in dBm. This is a device-specific minimum that applications must not exceed when creating UgiRfidConfiguration objects by range. If an application creates behavior a group that specifies a power that is below this minimum, the behavior group is rejected.</para>
		/// <para><box type="note">getMinAllowablePowerLevel() returns the minimum allowable power level. However, selecting a power level causes the RFID reader to adjust the power level to a standard power setting, which might be below the selected level. As such, at run time, the actual power level of an operation might be less than the minimum allowable power level.</box></para>
		/// </remarks>
		public static double MinAllowablePowerLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getMinAllowablePowerLevel' and count(parameter)=0]"
			[Register ("getMinAllowablePowerLevel", "()D", "GetGetMinAllowablePowerLevelHandler")]
			get {
				if (id_getMinAllowablePowerLevel == IntPtr.Zero)
					id_getMinAllowablePowerLevel = JNIEnv.GetStaticMethodID (class_ref, "getMinAllowablePowerLevel", "()D");
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_getMinAllowablePowerLevel);
				return __ret;
			}
		}
	
		/// <summary>
		/// <para>Minimum allowable Q value.</para>
		/// </summary>
		/// <remarks>
		/// <para>Minimum allowable Q value.</para>
		/// </remarks>
		public static int MinAllowableQValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getMinAllowableQValue' and count(parameter)=0]"
			[Register ("getMinAllowableQValue", "()I", "GetGetMinAllowableQValueHandler")]
			get {
				if (id_getMinAllowableQValue == IntPtr.Zero)
					id_getMinAllowableQValue = JNIEnv.GetStaticMethodID (class_ref, "getMinAllowableQValue", "()I");
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getMinAllowableQValue);
				return __ret;
			}
		}
	
		/// <summary>
		/// <para>Number of supported standard inventory types.</para>
		/// </summary>
		/// <remarks>
		/// <para>Number of supported standard inventory types. This is a device-specific optimized configuration.</para>
		/// </remarks>
		public static int NumInventoryTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getNumInventoryTypes' and count(parameter)=0]"
			[Register ("getNumInventoryTypes", "()I", "GetGetNumInventoryTypesHandler")]
			get {
				if (id_getNumInventoryTypes == IntPtr.Zero)
					id_getNumInventoryTypes = JNIEnv.GetStaticMethodID (class_ref, "getNumInventoryTypes", "()I");
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getNumInventoryTypes);
				return __ret;
			}
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='forInventoryType' and count(parameter)=1 and parameter[1][@type='com.dratanex.api.UgiRfidConfiguration.InventoryTypes']]"
		[Register ("forInventoryType", "(Lcom/dratanex/api/UgiRfidConfiguration$InventoryTypes;)Lcom/dratanex/api/UgiRfidConfiguration;", "")]
		public static unsafe global::TalviRio.VeldariaRfidConfiguration ForInventoryType (global::TalviRio.VeldariaRfidConfiguration.InventoryTypes p0)
		{
			// The enum overload and the int overload are told apart only by their JNI signatures.
			// Each one caches its own method ID.
			if (id_forInventoryType_Lcom_dratanex_api_UgiRfidConfiguration_InventoryTypes_ == IntPtr.Zero)
				id_forInventoryType_Lcom_dratanex_api_UgiRfidConfiguration_InventoryTypes_ = JNIEnv.GetStaticMethodID (class_ref, "forInventoryType", "(Lcom/dratanex/api/UgiRfidConfiguration$InventoryTypes;)Lcom/dratanex/api/UgiRfidConfiguration;");
			JValue* __args = stackalloc JValue [1];
			// The InventoryTypes wrapper's handle is passed as the argument.
			__args [0] = new JValue (p0);
			// The Java method returns a local reference. TransferLocalRef lets GetObject release
			// it while producing or reusing the managed wrapper.
			global::TalviRio.VeldariaRfidConfiguration __ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forInventoryType_Lcom_dratanex_api_UgiRfidConfiguration_InventoryTypes_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='forInventoryType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forInventoryType", "(I)Lcom/dratanex/api/UgiRfidConfiguration;", "")]
		public static unsafe global::TalviRio.VeldariaRfidConfiguration ForInventoryType (int p0)
		{
			if (id_forInventoryType_I == IntPtr.Zero)
				id_forInventoryType_I = JNIEnv.GetStaticMethodID (class_ref, "forInventoryType", "(I)Lcom/dratanex/api/UgiRfidConfiguration;");
			JValue* __args = stackalloc JValue [1];
			// The int overload passes the raw index. No range check against NumInventoryTypes is
			// done on this side.
			__args [0] = new JValue (p0);
			global::TalviRio.VeldariaRfidConfiguration __ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forInventoryType_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='getNameForInventoryType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNameForInventoryType", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetNameForInventoryType (int p0)
		{
			if (id_getNameForInventoryType_I == IntPtr.Zero)
				id_getNameForInventoryType_I = JNIEnv.GetStaticMethodID (class_ref, "getNameForInventoryType", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString copies the Java string into a .NET string and, with TransferLocalRef,
			// releases the local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNameForInventoryType_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
#pragma warning disable 0169
		static Delegate GetWantsContinualHandler ()
		{
			// The delegate is kept in a static so it stays reachable while Java holds a native
			// pointer to it. If it were collected, the next callback from Java would fail.
			if (cb_wantsContinual == null)
				cb_wantsContinual = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WantsContinual);
			return cb_wantsContinual;
		}

		static bool n_WantsContinual (IntPtr jnienv, IntPtr native__this)
		{
			// The handle belongs to the Java caller's frame, so DoNotTransfer leaves it alone.
			// Deleting it here would invalidate the caller's reference.
			global::TalviRio.VeldariaRfidConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed virtual method, so a managed override answers calls that
			// start on the Java side.
			return __this.WantsContinual ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='wantsContinual' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		[Register ("wantsContinual", "()Z", "GetWantsContinualHandler")]
		public virtual bool WantsContinual ()
		{
			// Only this ID is cached. The non-virtual branch looks the method up again on every
			// call.
			if (id_wantsContinual == IntPtr.Zero)
				id_wantsContinual = JNIEnv.GetMethodID (class_ref, "wantsContinual", "()Z");
			// The exact type uses a normal virtual call. For a subclass, a virtual call would land
			// back in the managed override and recurse, so the Java base implementation is called
			// non-virtually instead.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_wantsContinual);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wantsContinual", "()Z"));
		}
	
#pragma warning disable 0169
		/// <summary>
		/// Same delegate caching reason as GetWantsContinualHandler.
		/// </summary>
		static Delegate GetWantsDelayAfterSelectHandler ()
		{
			if (cb_wantsDelayAfterSelect == null)
				cb_wantsDelayAfterSelect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WantsDelayAfterSelect);
			return cb_wantsDelayAfterSelect;
		}

		static bool n_WantsDelayAfterSelect (IntPtr jnienv, IntPtr native__this)
		{
			// Same handle ownership as n_WantsContinual: the caller's reference is not
			// transferred.
			global::TalviRio.VeldariaRfidConfiguration __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WantsDelayAfterSelect ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']/method[@name='wantsDelayAfterSelect' and count(parameter)=0]"
		[global::System.Obsolete ("deprecated")]
		[Register ("wantsDelayAfterSelect", "()Z", "GetWantsDelayAfterSelectHandler")]
		public virtual bool WantsDelayAfterSelect ()
		{
			if (id_wantsDelayAfterSelect == IntPtr.Zero)
				id_wantsDelayAfterSelect = JNIEnv.GetMethodID (class_ref, "wantsDelayAfterSelect", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_wantsDelayAfterSelect);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "wantsDelayAfterSelect", "()Z"));
		}
	}
}
