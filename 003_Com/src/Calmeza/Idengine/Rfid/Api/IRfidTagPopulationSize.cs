using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTagPopulationSize']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidTagPopulationSize", "", "Com.Calmeza.Idengine.Rfid.Api.IRfidTagPopulationSizeInvoker")]
	public interface IRfidTagPopulationSize : IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
