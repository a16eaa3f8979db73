using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2QueryTarget']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2QueryTarget", "", "Com.Calmeza.Idengine.Rfid.Api.IGen2QueryTargetInvoker")]
	public interface IGen2QueryTarget : global::Com.Calmeza.Idengine.Api.ICustomizable, IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
