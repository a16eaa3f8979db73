using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidConstants']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidConstants", "", "Com.Calmeza.Idengine.Rfid.Api.IRfidConstantsInvoker")]
	public interface IRfidConstants : IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
