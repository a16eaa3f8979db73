/*
 * Binds a Java tag type that extends the RFID tag interface with an AEI tag object, a raw data
 * byte array and its own data string getter, each resolved through the invoker named on the
 * interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='AtaTag']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/AtaTag", "", "Com.Calmeza.Idengine.Rfid.Api.IAtaTagInvoker")]
	public interface IAtaTag : IRfidTag, global::Com.Calmeza.Idengine.Api.IDeviceDataResponse, IJavaObject, IDisposable, IJavaPeerable, global::Com.Calmeza.Idengine.Api.IDeviceResponse
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='AtaTag']/method[@name='getAeiTag' and count(parameter)=0]"
		global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag AeiTag {
			// The JNI return type names a Java class, so the result comes back wrapped as the
			// managed AeiTag binding.
			[Register ("getAeiTag", "()Lcom/calmeza/idengine/rfid/aei/AeiTag;", "GetGetAeiTagHandler:Com.Calmeza.Idengine.Rfid.Api.IAtaTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='AtaTag']/method[@name='getDataBytes' and count(parameter)=0]"
		[Register ("getDataBytes", "()[B", "GetGetDataBytesHandler:Com.Calmeza.Idengine.Rfid.Api.IAtaTagInvoker, pridetro.Droid.Services")]
		byte[] GetDataBytes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='AtaTag']/method[@name='getDataString' and count(parameter)=0]"
		new string DataString {
			// The new modifier hides DataString from IRfidTag. Both bind getDataString with
			// signature ()Ljava/lang/String;, but calls made through this interface resolve
			// through its own invoker connector.
			[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler:Com.Calmeza.Idengine.Rfid.Api.IAtaTagInvoker, pridetro.Droid.Services")] get;
		}

	}
}
