using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2ReadSensitivity']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2ReadSensitivity", "", "Com.Calmeza.Idengine.Rfid.Api.IGen2ReadSensitivityInvoker")]
	public interface IGen2ReadSensitivity : global::Com.Calmeza.Idengine.Api.ICustomizable, IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
