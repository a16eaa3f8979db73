/*
 * Exposes the Java class com/calmeza/idengine/internal/Constants to C#. The string values (intent
 * actions, extra keys, and package and class names) are compiled into C# as constants, so reading
 * them never calls into Java. The object-valued entries (settings, setting groups, a setting type
 * and a status) are properties that read the Java static field through JNI on every access and
 * wrap the returned reference. All of those reads go through the one shared _members table, which
 * finds each field by name and JNI signature. ConstantsConsts survives only as an obsolete alias
 * whose use is a compile error.
 */
using System;
using Android.Runtime;
using Com.Calmeza.Idengine.Api;
using Java.Interop;
using Java.Lang;

namespace Com.Calmeza.Idengine.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/Constants", DoNotGenerateAcw=true)]
	public abstract class Constants : Java.Lang.Object {
		
		/// <summary>
		/// Ties this C# type to the Java class name. Every static property below looks up its field
		/// through this object, so the string must match the Java class exactly or the fields
		/// cannot be found at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/internal/Constants", typeof (Constants));


		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='ACTION_SCAN_DATA']"
		[Register ("ACTION_SCAN_DATA")]
		public const string ActionScanData = (string) "com.calmeza.idengine.intent.action.SCAN_DATA";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='ACTION_SCAN_FAILED']"
		[Register ("ACTION_SCAN_FAILED")]
		public const string ActionScanFailed = (string) "com.calmeza.idengine.intent.action.SCAN_FAILED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='ACTION_SCAN_STOPPED']"
		[Register ("ACTION_SCAN_STOPPED")]
		public const string ActionScanStopped = (string) "com.calmeza.idengine.intent.action.SCAN_STOPPED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICE_SERVICE_CLASS']"
		[Register ("DEVICE_SERVICE_CLASS")]
		public const string DeviceServiceClass = (string) "com.calmeza.idengine.device_service.DeviceService";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICE_SERVICE_PACKAGE']"
		[Register ("DEVICE_SERVICE_PACKAGE")]
		public const string DeviceServicePackage = (string) "com.calmeza.idengine.core";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICE_SETTINGS_CLASS']"
		[Register ("DEVICE_SETTINGS_CLASS")]
		public const string DeviceSettingsClass = (string) "com.calmeza.idengine.settings.DeviceSettings";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICE_SETTINGS_PACKAGE']"
		[Register ("DEVICE_SETTINGS_PACKAGE")]
		public const string DeviceSettingsPackage = (string) "com.calmeza.idengine.core";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='EXTRA_DEVICE_ID']"
		[Register ("EXTRA_DEVICE_ID")]
		public const string ExtraDeviceId = (string) "com.calmeza.idengine.intent.extra.DEVICE_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='EXTRA_DEVICE_INFO']"
		[Register ("EXTRA_DEVICE_INFO")]
		public const string ExtraDeviceInfo = (string) "com.calmeza.idengine.intent.extra.DEVICE_INFO";

		/// <summary>
		/// This constructor is internal and empty, so code outside this assembly cannot create or
		/// subclass the type, and no Java object is ever made from here.
		/// </summary>
		internal Constants ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='ALL_SETTINGS']"
		[Register ("ALL_SETTINGS")]
		public static ISetting AllSettings {
			get {
				// The id pairs the Java field name with its JNI type signature after the dot, and
				// both halves must match the Java declaration. A field of type Setting, for
				// example, carries the signature Lcom/calmeza/idengine/api/Setting;.
				const string __id = "ALL_SETTINGS.Lcom/calmeza/idengine/api/Setting;";
				// The static field is read again on each access and nothing is cached, so every
				// call of this getter fetches a new local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands ownership of the local reference to the wrapping step,
				// which then releases it. GetObject reuses a registered managed peer for the same
				// Java object if one exists, or creates one. A null Java field yields null.
				return global::Java.Lang.Object.GetObject<ISetting> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='CALLBACK']"
		[Register ("CALLBACK")]
		public static ISettingType Callback {
			get {
				// Unlike the Setting-typed fields, this signature names the nested Java type
				// Setting$Type, and the value is wrapped as ISettingType rather than ISetting.
				const string __id = "CALLBACK.Lcom/calmeza/idengine/api/Setting$Type;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ISettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='CUSTOM_OBJECTS']"
		[Register ("CUSTOM_OBJECTS")]
		public static ISetting CustomObjects {
			get {
				const string __id = "CUSTOM_OBJECTS.Lcom/calmeza/idengine/api/Setting;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ISetting> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICES']"
		[Register ("DEVICES")]
		public static ISetting Devices {
			get {
				const string __id = "DEVICES.Lcom/calmeza/idengine/api/Setting;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ISetting> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICE_DRIVER']"
		[Register ("DEVICE_DRIVER")]
		public static ISettingGroup DeviceDriver {
			get {
				// The signature here is SettingGroup, so the value is wrapped as ISettingGroup.
				// Changing one of these without the other breaks the lookup or the cast.
				const string __id = "DEVICE_DRIVER.Lcom/calmeza/idengine/api/SettingGroup;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ISettingGroup> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DEVICE_SERVICE']"
		[Register ("DEVICE_SERVICE")]
		public static ISettingGroup DeviceService {
			get {
				const string __id = "DEVICE_SERVICE.Lcom/calmeza/idengine/api/SettingGroup;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ISettingGroup> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='DISCONNECT']"
		[Register ("DISCONNECT")]
		public static ISetting Disconnect {
			get {
				const string __id = "DISCONNECT.Lcom/calmeza/idengine/api/Setting;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<ISetting> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='Constants']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static IStatus Success {
			get {
				// This signature points into the internal package's Status type rather than the
				// api package the other object fields use, and the result is wrapped as IStatus.
				const string __id = "SUCCESS.Lcom/calmeza/idengine/internal/Status;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.internal']/class[@name='ConstantsConsts']"
	[Obsolete ("Use the 'Constants' type. This type will be removed in a future release.", true)]
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/Constants", DoNotGenerateAcw=true)]
	public abstract class ConstantsConsts : Com.Calmeza.Idengine.Internal.Constants {

		/// <summary>
		/// The private constructor, together with the Obsolete attribute set to error, means the
		/// alias can be neither instantiated nor referenced without a compile error. It is
		/// registered to the same Java class as Constants.
		/// </summary>
		private ConstantsConsts ()
		{
		}
	}
}
