/*
 * Exposes six tag protocol objects held in static fields of the Java class
 * RfidConstants.TagProtocols as IRfidTagProtocol values: ATA, GEN2, IPX256, IPX64, ISO180006B and
 * ISO180006B_UCODE. Each getter builds a field key from the Java name and type descriptor, reads
 * the static field through _members on every access, and wraps the result with ownership of the
 * local reference. The abstract class with an internal constructor is only a holder for these
 * statics.
 */
using System;
using Android.Runtime;
using Com.Calmeza.Idengine.Rfid.Api;
using Java.Interop;
namespace Com.Calmeza.Idengine.Rfid.Api {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$TagProtocols", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsTagProtocols : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so code outside this assembly cannot subclass it; the members are all static
		/// and need no instance.
		/// </summary>
		internal RfidConstantsTagProtocols ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']/field[@name='PROTOCOL_ATA']"
		[global::Android.Runtime.Register ("PROTOCOL_ATA")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol ProtocolAta {
			get {
				// The descriptor after the dot names the Java type RfidTagProtocol; a name or type
				// that differs from the Java field makes the lookup fail at run time.
				const string __id = "PROTOCOL_ATA.Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
		// The read happens on every access, so the value reflects the Java field as it stands now.
		var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the wrapper ownership of the local reference from the
				// field read, so it is released there rather than here.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']/field[@name='PROTOCOL_GEN2']"
		[global::Android.Runtime.Register ("PROTOCOL_GEN2")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol ProtocolGen2 {
			get {
				// The C# names are converted from the Java field names, so GEN2 becomes
				// ProtocolGen2, and the Register attribute keeps the Java name.
				const string __id = "PROTOCOL_GEN2.Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']/field[@name='PROTOCOL_IPX256']"
		[global::Android.Runtime.Register ("PROTOCOL_IPX256")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol ProtocolIpx256 {
			get {
				// Same pattern, reading the PROTOCOL_IPX256 field.
				const string __id = "PROTOCOL_IPX256.Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']/field[@name='PROTOCOL_IPX64']"
		[global::Android.Runtime.Register ("PROTOCOL_IPX64")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol ProtocolIpx64 {
			get {
				// Same pattern, reading the PROTOCOL_IPX64 field.
				const string __id = "PROTOCOL_IPX64.Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']/field[@name='PROTOCOL_ISO180006B']"
		[global::Android.Runtime.Register ("PROTOCOL_ISO180006B")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol ProtocolIso180006b {
			get {
				// Same pattern; ISO180006B becomes ProtocolIso180006b in C#.
				const string __id = "PROTOCOL_ISO180006B.Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagProtocols']/field[@name='PROTOCOL_ISO180006B_UCODE']"
		[global::Android.Runtime.Register ("PROTOCOL_ISO180006B_UCODE")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol ProtocolIso180006bUcode {
			get {
				// The Java underscore before UCODE becomes a word boundary in the C# name
				// ProtocolIso180006bUcode.
				const string __id = "PROTOCOL_ISO180006B_UCODE.Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI name uses $ for the nested class TagProtocols inside RfidConstants; static
		/// initialization sets it before any getter runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$TagProtocols", typeof (RfidConstantsTagProtocols));
	}

	/// <summary>
	/// Compile-time obsolete alias for the same Java class; the private constructor blocks both
	/// creating and deriving from it.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$TagProtocols", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'RfidConstantsTagProtocols' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsTagProtocolsConsts : RfidConstantsTagProtocols {
		private RfidConstantsTagProtocolsConsts ()
		{
		}
	}
}
