using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.internal']/interface[@name='Status']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/internal/Status", "", "Com.Calmeza.Idengine.Internal.IStatusInvoker")]
	public interface IStatus : global::Com.Calmeza.Idengine.Api.ICustomizable, IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
