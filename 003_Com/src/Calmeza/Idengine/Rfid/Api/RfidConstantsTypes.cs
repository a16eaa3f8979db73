/*
 * Exposes four objects held in static fields of the Java class RfidConstants.Types: the Gen2
 * memory bank, Gen2 query target, Gen2 read sensitivity and region setting types. They are typed
 * as ISettingType from the general idengine api namespace, not an RFID-specific interface. Each
 * getter reads its Java static field through _members on every access and wraps the local
 * reference it gets back. The abstract class with an internal constructor only holds these
 * statics.
 */
using Android.Runtime;
using Com.Calmeza.Idengine.Rfid.Api;
using Java.Interop;
using System;
namespace Com.Calmeza.Idengine.Rfid.Api {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Types']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Types", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsTypes : global::Java.Lang.Object {

		internal RfidConstantsTypes ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Types']/field[@name='GEN2_MEM_BANK_TYPE']"
		[global::Android.Runtime.Register ("GEN2_MEM_BANK_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingType Gen2MemBankType {
			get {
				// The $ in the descriptor marks Type as a class nested inside Setting, so the key
				// must use Setting$Type rather than Setting.Type.
				const string __id = "GEN2_MEM_BANK_TYPE.Lcom/calmeza/idengine/api/Setting$Type;";
		// No managed cache: each access performs a fresh JNI static field read.
		var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of the local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Types']/field[@name='GEN2_QUERY_TARGET_TYPE']"
		[global::Android.Runtime.Register ("GEN2_QUERY_TARGET_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingType Gen2QueryTargetType {
			get {
				// Same lookup with GEN2_QUERY_TARGET_TYPE and the same Setting$Type descriptor.
				const string __id = "GEN2_QUERY_TARGET_TYPE.Lcom/calmeza/idengine/api/Setting$Type;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Types']/field[@name='GEN2_READ_SENSITIVITY_TYPE']"
		[global::Android.Runtime.Register ("GEN2_READ_SENSITIVITY_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingType Gen2ReadSensitivityType {
			get {
				// Same lookup for GEN2_READ_SENSITIVITY_TYPE.
				const string __id = "GEN2_READ_SENSITIVITY_TYPE.Lcom/calmeza/idengine/api/Setting$Type;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.Types']/field[@name='REGION_TYPE']"
		[global::Android.Runtime.Register ("REGION_TYPE")]
		public static global::Com.Calmeza.Idengine.Api.ISettingType RegionType {
			get {
				// REGION_TYPE uses the same ISettingType wrapper as the Gen2 setting types.
				const string __id = "REGION_TYPE.Lcom/calmeza/idengine/api/Setting$Type;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Api.ISettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static initialization sets it before any of the getters above can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$Types", typeof (RfidConstantsTypes));
	}

	/// <summary>
	/// Obsolete with error set to true, so any reference fails to compile; the private constructor
	/// means it cannot be created or derived from.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$Types", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'RfidConstantsTypes' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsTypesConsts : RfidConstantsTypes {
		private RfidConstantsTypesConsts ()
		{
		}
	}
}
