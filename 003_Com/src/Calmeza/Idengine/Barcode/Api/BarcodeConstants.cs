/*
 * Exposes the Java static field SYMBOLOGIES of the nested Java class
 * BarcodeConstants$SettingGroups to C# as a read-only ISettingGroup property. The value is read
 * over JNI through the member table in _members. The abstract class with an internal constructor
 * exists only to hold that value, and the second type bound to the same Java class is an obsolete
 * alias whose use is an error.
 */
using System;
using Android.Runtime;

namespace Com.Calmeza.Idengine.Barcode.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.SettingGroups']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants$SettingGroups", DoNotGenerateAcw = true)]
	public abstract class BarcodeConstantsSettingGroups : global::Java.Lang.Object {
		internal BarcodeConstantsSettingGroups ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.SettingGroups']/field[@name='SYMBOLOGIES']"
		[Register ("SYMBOLOGIES")]
		public static global::Com.Calmeza.Idengine.Api.ISettingGroup Symbologies {
			get {
				// Each call looks the field up again through JNI. The returned local reference is
				// passed to GetObject with TransferLocalRef, so this getter does not release it
				// itself.
				return Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Api.ISettingGroup>(_members.StaticFields.GetObjectValue ("SYMBOLOGIES.Lcom/calmeza/idengine/api/SettingGroup;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/BarcodeConstants$SettingGroups", typeof (BarcodeConstantsSettingGroups));
	}
	
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants$SettingGroups", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'BarcodeConstantsSettingGroups' type. This type will be removed in a future release.", true)]
	public abstract class BarcodeConstantsSettingGroupsConsts : global::Com.Calmeza.Idengine.Barcode.Api.BarcodeConstantsSettingGroups
	{
		/// <summary>
		/// With the error-level Obsolete attribute, any use fails to compile, and the private
		/// constructor blocks instances and subclasses.
		/// </summary>
		private BarcodeConstantsSettingGroupsConsts () {}
	}
}
