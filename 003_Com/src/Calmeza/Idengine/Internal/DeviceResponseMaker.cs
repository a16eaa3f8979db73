using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal']/interface[@name='DeviceResponseMaker']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/DeviceResponseMaker", "", "Com.Calmeza.Idengine.Internal.IDeviceResponseMakerInvoker")]
	public interface IDeviceResponseMaker : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal']/interface[@name='DeviceResponseMaker']/method[@name='makeDeviceResponse' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("makeDeviceResponse", "(Landroid/content/Intent;)Lcom/calmeza/idengine/api/DeviceResponse;", "GetMakeDeviceResponse_Landroid_content_Intent_Handler:Com.Calmeza.Idengine.Internal.IDeviceResponseMakerInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Api.IDeviceResponse MakeDeviceResponse (global::Android.Content.Intent p0);

	}
}
