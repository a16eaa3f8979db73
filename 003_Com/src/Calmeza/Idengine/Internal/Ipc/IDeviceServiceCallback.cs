using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceServiceCallback']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceServiceCallback", "", "Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallbackInvoker")]
	public interface IDeviceServiceCallback : global::Android.OS.IInterface, IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceServiceCallback']/method[@name='onDeviceResponse' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onDeviceResponse", "(JLandroid/content/Intent;)V", "GetOnDeviceResponse_JLandroid_content_Intent_Handler:Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallbackInvoker, pridetro.Droid.Services")]
		void OnDeviceResponse (long p0, global::Android.Content.Intent p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceServiceCallback']/method[@name='onDevicesAvailable' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.internal.ipc.ObjectHolder']]"
		[Register ("onDevicesAvailable", "(Lcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnDevicesAvailable_Lcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler:Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallbackInvoker, pridetro.Droid.Services")]
		void OnDevicesAvailable (global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceServiceCallback']/method[@name='onSettingsChanged' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.calmeza.idengine.internal.ipc.ObjectHolder']]"
		[Register ("onSettingsChanged", "(JLcom/calmeza/idengine/internal/ipc/ObjectHolder;)V", "GetOnSettingsChanged_JLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler:Com.Calmeza.Idengine.Internal.Ipc.IDeviceServiceCallbackInvoker, pridetro.Droid.Services")]
		void OnSettingsChanged (long p0, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p1);

	}
}
