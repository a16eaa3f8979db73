using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// The peer plumbing of VeldariaRfidConfiguration and the settings, limits and presets whose
	/// field and method IDs the first piece declares.
	/// </summary>
	public partial class VeldariaRfidConfiguration : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/VeldariaRfidConfiguration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VeldariaRfidConfiguration); }
		}

		/// <summary>
		/// Used when a peer is made for an existing Java object, such as one returned by
		/// ForInventoryType.
		/// </summary>
		protected VeldariaRfidConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Minimum allowable reader power level.</para>
		/// </summary>
		/// <remarks>
		/// <para>Minimum allowable reader power level. You need only specify one of powerLevel or powerLevelWrite. If you specify both, the greater of the two values is used. </para>
		/// </remarks>
		[Register ("minPowerLevel")]
		public double MinPowerLevel {
			get {
				if (minPowerLevel_jfieldId == IntPtr.Zero)
					minPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "minPowerLevel", "D");
				return JNIEnv.GetDoubleField (Handle, minPowerLevel_jfieldId);
			}
			set {
				if (minPowerLevel_jfieldId == IntPtr.Zero)
					minPowerLevel_jfieldId = JNIEnv.GetFieldID (class_ref, "minPowerLevel", "D");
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
			get {
				if (minQValue_jfieldId == IntPtr.Zero)
					minQValue_jfieldId = JNIEnv.GetFieldID (class_ref, "minQValue", "I");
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
				if (selectBank_jfieldId == IntPtr.Zero)
					selectBank_jfieldId = JNIEnv.GetFieldID (class_ref, "selectBank", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.MemoryBank> (JNIEnv.GetObjectField (Handle, selectBank_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (selectBank_jfieldId == IntPtr.Zero)
					selectBank_jfieldId = JNIEnv.GetFieldID (class_ref, "selectBank", "Lcom/dratanex/api/VeldariaRfidConfiguration$MemoryBank;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, selectBank_jfieldId, native_value);
				} finally {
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
			get {
				if (selectMask_jfieldId == IntPtr.Zero)
					selectMask_jfieldId = JNIEnv.GetFieldID (class_ref, "selectMask", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, selectMask_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (selectMask_jfieldId == IntPtr.Zero)
					selectMask_jfieldId = JNIEnv.GetFieldID (class_ref, "selectMask", "[B");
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
					singleFindRampPowerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindRampPowerMode", "Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SingleFindRampPowerModes> (JNIEnv.GetObjectField (Handle, singleFindRampPowerMode_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (singleFindRampPowerMode_jfieldId == IntPtr.Zero)
					singleFindRampPowerMode_jfieldId = JNIEnv.GetFieldID (class_ref, "singleFindRampPowerMode", "Lcom/dratanex/api/VeldariaRfidConfiguration$SingleFindRampPowerModes;");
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
					soundType_jfieldId = JNIEnv.GetFieldID (class_ref, "soundType", "Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.GetObjectField (Handle, soundType_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (soundType_jfieldId == IntPtr.Zero)
					soundType_jfieldId = JNIEnv.GetFieldID (class_ref, "soundType", "Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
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
		/// <para>Maximum allowable length for a memory bank.</para>
		/// </summary>
		/// <remarks>
		/// <para>Maximum allowable length for a memory bank. This is a device-specific maximum that applications must not exceed when creating VeldariaRfidConfiguration objects by range. If an application creates behavior a group that specifies a length requirement that exceeds this maximum, the behavior group is rejected.</para>
		/// </remarks>
		public static int MaxAllowableMemoryBankBytes {
			[Register ("getMaxAllowableMemoryBankBytes", "()I", "GetGetMaxAllowableMemoryBankBytesHandler")]
			get {
				if (id_getMaxAllowableMemoryBankBytes == IntPtr.Zero)
					id_getMaxAllowableMemoryBankBytes = JNIEnv.GetStaticMethodID (class_ref, "getMaxAllowableMemoryBankBytes", "()I");
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getMaxAllowableMemoryBankBytes);
				return __ret;
			}
		}

		/// <summary>
		/// <para>Maximum allowable power level.</para>
		/// </summary>
		/// <remarks>
		/// <para>Maximum allowable power level, in dBm. This is a device-specific maximum that applications must not exceed when creating VeldariaRfidConfiguration objects by range. If an application creates behavior a group that specifies a power that exceeds this maximum, the behavior group is rejected.</para>
		/// <para><box type="note">getMaxAllowablePowerLevel() returns the maximum allowable power level. However, selecting a power level causes the RFID reader to adjust the power level to a standard power setting, which might be below the selected level. As such, at run time, the actual power level of an operation might be less than the maximum allowable power level.</box></para>
		/// </remarks>
		public static double MaxAllowablePowerLevel {
			[Register ("getMaxAllowablePowerLevel", "()D", "GetGetMaxAllowablePowerLevelHandler")]
			get {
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
		/// <para>Minimum allowable power level, in dBm. This is a device-specific minimum that applications must not exceed when creating VeldariaRfidConfiguration objects by range. If an application creates behavior a group that specifies a power that is below this minimum, the behavior group is rejected.</para>
		/// <para><box type="note">getMinAllowablePowerLevel() returns the minimum allowable power level. However, selecting a power level causes the RFID reader to adjust the power level to a standard power setting, which might be below the selected level. As such, at run time, the actual power level of an operation might be less than the minimum allowable power level.</box></para>
		/// </remarks>
		public static double MinAllowablePowerLevel {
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
			[Register ("getNumInventoryTypes", "()I", "GetGetNumInventoryTypesHandler")]
			get {
				if (id_getNumInventoryTypes == IntPtr.Zero)
					id_getNumInventoryTypes = JNIEnv.GetStaticMethodID (class_ref, "getNumInventoryTypes", "()I");
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getNumInventoryTypes);
				return __ret;
			}
		}

		[Register ("forInventoryType", "(Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;)Lcom/dratanex/api/VeldariaRfidConfiguration;", "")]
		public static unsafe global::TalviRio.VeldariaRfidConfiguration ForInventoryType (global::TalviRio.VeldariaRfidConfiguration.InventoryTypes p0)
		{
			if (id_forInventoryType_Lcom_dratanex_api_VeldariaRfidConfiguration_InventoryTypes_ == IntPtr.Zero)
				id_forInventoryType_Lcom_dratanex_api_VeldariaRfidConfiguration_InventoryTypes_ = JNIEnv.GetStaticMethodID (class_ref, "forInventoryType", "(Lcom/dratanex/api/VeldariaRfidConfiguration$InventoryTypes;)Lcom/dratanex/api/VeldariaRfidConfiguration;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::TalviRio.VeldariaRfidConfiguration __ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forInventoryType_Lcom_dratanex_api_VeldariaRfidConfiguration_InventoryTypes_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
		[Register ("forInventoryType", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration;", "")]
		public static unsafe global::TalviRio.VeldariaRfidConfiguration ForInventoryType (int p0)
		{
			if (id_forInventoryType_I == IntPtr.Zero)
				id_forInventoryType_I = JNIEnv.GetStaticMethodID (class_ref, "forInventoryType", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::TalviRio.VeldariaRfidConfiguration __ret = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forInventoryType_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		[Register ("getNameForInventoryType", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetNameForInventoryType (int p0)
		{
			if (id_getNameForInventoryType_I == IntPtr.Zero)
				id_getNameForInventoryType_I = JNIEnv.GetStaticMethodID (class_ref, "getNameForInventoryType", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNameForInventoryType_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public sealed partial class SoundTypes : global::Java.Lang.Enum {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SoundTypes']/method[@name='getInternalCode' and count(parameter)=0]"
			public int InternalCode {
				[Register ("getInternalCode", "()I", "GetGetInternalCodeHandler")]
				get {
					if (id_getInternalCode == IntPtr.Zero)
						id_getInternalCode = JNIEnv.GetMethodID (class_ref, "getInternalCode", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getInternalCode);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaRfidConfiguration.SoundTypes']/method[@name='fromInt' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;", "")]
			public unsafe static global::TalviRio.VeldariaRfidConfiguration.SoundTypes FromInt (int p0)
			{
				if (id_fromInt_I == IntPtr.Zero)
					id_fromInt_I = JNIEnv.GetStaticMethodID (class_ref, "fromInt", "(I)Lcom/dratanex/api/VeldariaRfidConfiguration$SoundTypes;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaRfidConfiguration.SoundTypes> (JNIEnv.CallStaticObjectMethod (class_ref, id_fromInt_I, __args), JniHandleOwnership.TransferLocalRef);
			}
		}

		public partial class Builder : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/VeldariaRfidConfiguration$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The cached callback delegates and method IDs of the With* members in the other pieces.
			/// </summary>
			static Delegate cb_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			static Delegate cb_withDetailedPerReadNumReads_I;
			static Delegate cb_withDetailedPerReadWordOffset1_I;
			static Delegate cb_withDetailedPerReadWordOffset2_I;
			static Delegate cb_withForceTari25_Z;
			static Delegate cb_withHistoryDepth_I;
			static Delegate cb_withHistoryIntervalMSec_I;
			static Delegate cb_withInitialPowerLevel_D;
			static Delegate cb_withInitialQValue_I;
			static Delegate cb_withListenBeforeTalk_Z;
			static Delegate cb_withMaxPowerLevel_D;
			static Delegate cb_withMaxQValue_I;
			static IntPtr id_withDetailedPerReadMemoryBank1_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			static IntPtr id_withDetailedPerReadMemoryBank2_Lcom_dratanex_api_VeldariaRfidConfiguration_MemoryBank_;
			static IntPtr id_withDetailedPerReadNumReads_I;
			static IntPtr id_withDetailedPerReadWordOffset1_I;
			static IntPtr id_withDetailedPerReadWordOffset2_I;
			static IntPtr id_withForceTari25_Z;
			static IntPtr id_withHistoryDepth_I;
			static IntPtr id_withHistoryIntervalMSec_I;
			static IntPtr id_withInitialPowerLevel_D;
			static IntPtr id_withInitialQValue_I;
			static IntPtr id_withListenBeforeTalk_Z;
			static IntPtr id_withMaxPowerLevel_D;
			static IntPtr id_withMaxQValue_I;
			static IntPtr id_withVolume_D;
		}
	}
}
