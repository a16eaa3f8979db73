/*
 * Exposes eleven Java static fields of the nested Java class BarcodeConstants$Settings as
 * read-only C# ISetting properties. Every getter reads its field over JNI through the shared
 * member table in _members. It names the field and its JNI type descriptor in one string, then
 * wraps the returned local reference as an ISetting. Nothing is cached, so every property access
 * does a fresh JNI read. The abstract class with an internal constructor only holds these values,
 * and a second type bound to the same Java class is an obsolete alias whose use is an error.
 */
using System;
using Android.Runtime;
using Com.Calmeza.Idengine.Api;

namespace Com.Calmeza.Idengine.Barcode.Api
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants$Settings", DoNotGenerateAcw = true)]
	public abstract class BarcodeConstantsSettings : global::Java.Lang.Object {
		/// <summary>
		/// Being internal, the constructor lets only this assembly derive from the class, and being
		/// abstract, the class is never instantiated; its static properties are its whole surface.
		/// </summary>
		internal BarcodeConstantsSettings ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='CAPTURE_MODE']"
		[Register ("CAPTURE_MODE")]
		public static global::Com.Calmeza.Idengine.Api.ISetting CaptureMode {
			get {
				// Before the dot is the Java field name and after it is the field's type
				// descriptor. TransferLocalRef hands the local reference to GetObject, which takes
				// over releasing it.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("CAPTURE_MODE.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='CONVERT_TO_EAN13']"
		[Register ("CONVERT_TO_EAN13")]
		public static global::Com.Calmeza.Idengine.Api.ISetting ConvertToEan13 {
			get {
				// The text after the dot must name com/calmeza/idengine/api/Setting exactly, or
				// the field is not found and the read fails at run time rather than at compile
				// time.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("CONVERT_TO_EAN13.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='CONVERT_TO_UPCA']"
		[Register ("CONVERT_TO_UPCA")]
		public static global::Com.Calmeza.Idengine.Api.ISetting ConvertToUpca {
			get {
				// The Java field name in this string is independent of the C# property name, so
				// renaming the property leaves the JNI lookup unchanged.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("CONVERT_TO_UPCA.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='DISABLE_ALL']"
		[Register ("DISABLE_ALL")]
		public static global::Com.Calmeza.Idengine.Api.ISetting DisableAll {
			get {
				// Like every getter here, each access crosses JNI again, so a caller needing the
				// value many times can keep it in a local.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("DISABLE_ALL.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='ENABLE_ALL']"
		[Register ("ENABLE_ALL")]
		public static global::Com.Calmeza.Idengine.Api.ISetting EnableAll {
			get {
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("ENABLE_ALL.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='FULL_ASCII_MODE']"
		[Register ("FULL_ASCII_MODE")]
		public static global::Com.Calmeza.Idengine.Api.ISetting FullAsciiMode {
			get {
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("FULL_ASCII_MODE.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='SEND_CHECK_DIGIT']"
		[Register ("SEND_CHECK_DIGIT")]
		public static global::Com.Calmeza.Idengine.Api.ISetting SendCheckDigit {
			get {
				// Reads SEND_CHECK_DIGIT, a separate field from VERIFY_CHECK_DIGIT further down;
				// each is found only by its own name string.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("SEND_CHECK_DIGIT.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='SEND_LEADING_ZERO']"
		[Register ("SEND_LEADING_ZERO")]
		public static global::Com.Calmeza.Idengine.Api.ISetting SendLeadingZero {
			get {
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("SEND_LEADING_ZERO.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='SEND_NUMBER_SYSTEM']"
		[Register ("SEND_NUMBER_SYSTEM")]
		public static global::Com.Calmeza.Idengine.Api.ISetting SendNumberSystem {
			get {
				// Same shape as the other getters: the only part that differs is the field name
				// before the dot.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("SEND_NUMBER_SYSTEM.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='SEND_START_STOP']"
		[Register ("SEND_START_STOP")]
		public static global::Com.Calmeza.Idengine.Api.ISetting SendStartStop {
			get {
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("SEND_START_STOP.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/class[@name='BarcodeConstants.Settings']/field[@name='VERIFY_CHECK_DIGIT']"
		[Register ("VERIFY_CHECK_DIGIT")]
		public static global::Com.Calmeza.Idengine.Api.ISetting VerifyCheckDigit {
			get {
				// A new field would follow the same shape: a Register attribute with the Java
				// name, and a getter passing NAME.Lcom/calmeza/idengine/api/Setting; to
				// GetObjectValue.
				return Java.Lang.Object.GetObject<ISetting>(_members.StaticFields.GetObjectValue ("VERIFY_CHECK_DIGIT.Lcom/calmeza/idengine/api/Setting;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static readonly and set up at type initialisation, before any getter above runs, so its
		/// position after the properties does not matter. The $ in the class name marks Settings as
		/// nested inside BarcodeConstants.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/barcode/api/BarcodeConstants$Settings", typeof (BarcodeConstantsSettings));
	}
	
	/// <summary>
	/// Bound to the same Java class as BarcodeConstantsSettings and inherits all its properties.
	/// The Obsolete attribute with true makes every use a compile error that points to that type.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants$Settings", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'BarcodeConstantsSettings' type. This type will be removed in a future release.", true)]
	public abstract class BarcodeConstantsSettingsConsts : global::Com.Calmeza.Idengine.Barcode.Api.BarcodeConstantsSettings
	{
		/// <summary>
		/// Private, so this class can neither be instantiated nor subclassed.
		/// </summary>
		private BarcodeConstantsSettingsConsts () {}
	}
}
