/*
 * Exposes three objects held in static fields of the Java class RfidConstants.TagPopulationSizes,
 * named large, medium and small, as IRfidTagPopulationSize values. Every getter reads its Java
 * static field through _members on each access, keeps no managed copy, and wraps the returned
 * local reference. The class is abstract with an internal constructor, so it only holds these
 * statics.
 */
using Android.Runtime;
using Com.Calmeza.Idengine.Rfid.Api;
using Java.Interop;
using System;
namespace Com.Calmeza.Idengine.Rfid.Api {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagPopulationSizes']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$TagPopulationSizes", DoNotGenerateAcw=true)]
	public abstract class RfidConstantsTagPopulationSizes : global::Java.Lang.Object {

		internal RfidConstantsTagPopulationSizes ()
		{
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagPopulationSizes']/field[@name='POP_SIZE_LARGE']"
		[global::Android.Runtime.Register ("POP_SIZE_LARGE")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize PopSizeLarge {
			get {
				// The key joins the Java field name and its JNI type descriptor with a dot; the
				// descriptor must match the field's declared type for the lookup to succeed.
				const string __id = "POP_SIZE_LARGE.Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// which then releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagPopulationSizes']/field[@name='POP_SIZE_MEDIUM']"
		[global::Android.Runtime.Register ("POP_SIZE_MEDIUM")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize PopSizeMedium {
			get {
				// Same lookup as PopSizeLarge with the POP_SIZE_MEDIUM field name.
				const string __id = "POP_SIZE_MEDIUM.Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/class[@name='RfidConstants.TagPopulationSizes']/field[@name='POP_SIZE_SMALL']"
		[global::Android.Runtime.Register ("POP_SIZE_SMALL")]
		public static global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize PopSizeSmall {
			get {
				// Same lookup with the POP_SIZE_SMALL field name.
				const string __id = "POP_SIZE_SMALL.Lcom/calmeza/idengine/rfid/api/RfidTagPopulationSize;";
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSize> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Declared after the properties, but it is a static initializer, so it is set before any
		/// of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/api/RfidConstants$TagPopulationSizes", typeof (RfidConstantsTagPopulationSizes));
	}

	/// <summary>
	/// Obsolete with error set to true, so any use of it fails to compile; the private constructor
	/// means it cannot be created or derived from.
	/// </summary>
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants$TagPopulationSizes", DoNotGenerateAcw = true)]
	[global::System.Obsolete ("Use the 'RfidConstantsTagPopulationSizes' type. This type will be removed in a future release.", true)]
	public abstract class RfidConstantsTagPopulationSizesConsts : RfidConstantsTagPopulationSizes {
		private RfidConstantsTagPopulationSizesConsts ()
		{
		}
	}
}
