using System;
using Android.Runtime;

namespace TalviRio {

	/// <summary>
	/// The cached field IDs, method IDs and callback delegates of UgiRfidConfiguration and its
	/// Builder, and the Builder's peer plumbing.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration']"
	[global::Android.Runtime.Register ("com/dratanex/api/UgiRfidConfiguration", DoNotGenerateAcw=true)]
	public partial class UgiRfidConfiguration : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		static Delegate cb_wantsContinual;
		static Delegate cb_wantsDelayAfterSelect;
		static IntPtr id_ctor_Lcom_dratanex_api_UgiRfidConfiguration_Builder_;
		static IntPtr id_forInventoryType_I;
		static IntPtr id_forInventoryType_Lcom_dratanex_api_UgiRfidConfiguration_InventoryTypes_;
		static IntPtr id_getMaxAllowableMemoryBankBytes;
		static IntPtr id_getMaxAllowablePowerLevel;
		static IntPtr id_getMaxAllowableQValue;
		static IntPtr id_getMaxAllowableRoundsWithNoFindsToToggleAB;
		static IntPtr id_getMinAllowablePowerLevel;
		static IntPtr id_getMinAllowableQValue;
		static IntPtr id_getNameForInventoryType_I;
		static IntPtr id_getNumInventoryTypes;
		static IntPtr id_wantsContinual;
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
		static IntPtr selectMaskBitLength_jfieldId;
		static IntPtr selectMask_jfieldId;
		static IntPtr selectOffset_jfieldId;
		static IntPtr sensitivityWrite_jfieldId;
		static IntPtr sensitivity_jfieldId;
		static IntPtr session_jfieldId;
		static IntPtr setListenBeforeTalk_jfieldId;
		static IntPtr singleFindContinueInventory_jfieldId;
		static IntPtr singleFindMode_jfieldId;
		static IntPtr singleFindRampPowerMode_jfieldId;
		static IntPtr soundType_jfieldId;
		static IntPtr useLocalSoundIfPossible_jfieldId;
		static IntPtr volume_jfieldId;

		static IntPtr id_wantsDelayAfterSelect;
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

		public partial class Builder : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratanex/api/UgiRfidConfiguration$Builder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_withMaxReservedBytes_I;
			static Delegate cb_withMaxRoundsPerSecond_I;
			static Delegate cb_withMaxTidBytes_I;
			static Delegate cb_withMaxUserBytes_I;
			static Delegate cb_withMinPowerLevel_D;
			static Delegate cb_withMinQValue_I;
			static Delegate cb_withMinReservedBytes_I;
			static Delegate cb_withMinTidBytes_I;
			static Delegate cb_withMinUserBytes_I;
			static Delegate cb_withPowerLevelWrite_D;
			static Delegate cb_withReportRssi_Z;
			static Delegate cb_withReportSubsequentFinds_Z;
			static Delegate cb_withRoundsWithNoFindsToToggleAB_I;
			static Delegate cb_withSelectBank_Lcom_dratanex_api_UgiRfidConfiguration_MemoryBank_;
			static Delegate cb_withSelectMaskBitLength_I;
			static Delegate cb_withSelectMask_arrayB;
			static Delegate cb_withSelectOffset_I;
			static Delegate cb_withSensitivityWrite_I;
			static Delegate cb_withSensitivity_I;
			static Delegate cb_withSession_I;
			static Delegate cb_withSetListenBeforeTalk_Z;
			static Delegate cb_withSingleFindContinueInventory_Z;
			static Delegate cb_withSingleFindMode_Z;
			static Delegate cb_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_;
			static Delegate cb_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_;
			static Delegate cb_withVolume_D;
			static IntPtr id_withMaxReservedBytes_I;
			static IntPtr id_withMaxRoundsPerSecond_I;
			static IntPtr id_withMaxTidBytes_I;
			static IntPtr id_withMaxUserBytes_I;
			static IntPtr id_withMinPowerLevel_D;
			static IntPtr id_withMinQValue_I;
			static IntPtr id_withMinReservedBytes_I;
			static IntPtr id_withMinTidBytes_I;
			static IntPtr id_withMinUserBytes_I;
			static IntPtr id_withPowerLevelWrite_D;
			static IntPtr id_withReportRssi_Z;
			static IntPtr id_withReportSubsequentFinds_Z;
			static IntPtr id_withRoundsWithNoFindsToToggleAB_I;
			static IntPtr id_withSelectBank_Lcom_ugrokit_api_UgiRfidConfiguration_MemoryBank_;
			static IntPtr id_withSelectMaskBitLength_I;
			static IntPtr id_withSelectMask_arrayB;
			static IntPtr id_withSelectOffset_I;
			static IntPtr id_withSensitivityWrite_I;
			static IntPtr id_withSensitivity_I;
			static IntPtr id_withSession_I;
			static IntPtr id_withSetListenBeforeTalk_Z;
			static IntPtr id_withSingleFindContinueInventory_Z;
			static IntPtr id_withSingleFindMode_Z;
			static IntPtr id_withSingleFindRampPowerMode_Lcom_ugrokit_api_UgiRfidConfiguration_SingleFindRampPowerModes_;
			static IntPtr id_withSoundType_Lcom_ugrokit_api_UgiRfidConfiguration_SoundTypes_;

			static IntPtr id_withVolume_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='UgiRfidConfiguration.Builder']/method[@name='withVolume' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("withVolume", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;", "GetWithVolume_DHandler")]
			public virtual unsafe global::TalviRio.UgiRfidConfiguration.Builder WithVolume (double p0)
			{
				if (id_withVolume_D == IntPtr.Zero)
					id_withVolume_D = JNIEnv.GetMethodID (class_ref, "withVolume", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfidConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, id_withVolume_D, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::TalviRio.UgiRfidConfiguration.Builder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "withVolume", "(D)Lcom/dratanex/api/UgiRfidConfiguration$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
