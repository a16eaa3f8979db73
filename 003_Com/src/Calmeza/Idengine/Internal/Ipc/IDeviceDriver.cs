using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal.Ipc
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceDriver']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/ipc/IDeviceDriver", "", "Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverInvoker")]
	public interface IDeviceDriver : global::Android.OS.IInterface, IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceDriver']/method[@name='get' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("get", "(JJJ)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetGet_JJJHandler:Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Get (long p0, long p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceDriver']/method[@name='set' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='com.calmeza.idengine.internal.ipc.ObjectHolder']]"
		[Register ("set", "(JJJLcom/calmeza/idengine/internal/ipc/ObjectHolder;)Lcom/calmeza/idengine/internal/ipc/ObjectHolder;", "GetSet_JJJLcom_calmeza_idengine_internal_ipc_ObjectHolder_Handler:Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder Set (long p0, long p1, long p2, global::Com.Calmeza.Idengine.Internal.Ipc.ObjectHolder p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.internal.ipc']/interface[@name='IDeviceDriver']/method[@name='setCallback' and count(parameter)=1 and parameter[1][@type='com.calmeza.idengine.internal.ipc.IDeviceDriverCallback']]"
		[Register ("setCallback", "(Lcom/calmeza/idengine/internal/ipc/IDeviceDriverCallback;)V", "GetSetCallback_Lcom_calmeza_idengine_internal_ipc_IDeviceDriverCallback_Handler:Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverInvoker, pridetro.Droid.Services")]
		void SetCallback (global::Com.Calmeza.Idengine.Internal.Ipc.IDeviceDriverCallback p0);

	}
}
