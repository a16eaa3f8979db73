using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='DeviceError']"
	[Register ("com/calmeza/idengine/api/DeviceError", "", "Com.Calmeza.Idengine.Api.IDeviceErrorInvoker")]
	public interface IDeviceError : global::Android.Runtime.IJavaObject {
	}
}
