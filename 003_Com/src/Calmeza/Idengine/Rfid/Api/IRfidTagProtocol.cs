using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTagProtocol']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidTagProtocol", "", "Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocolInvoker")]
	public interface IRfidTagProtocol : IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
