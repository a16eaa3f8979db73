using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='Symbology']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/Symbology", "", "Com.Calmeza.Idengine.Barcode.Api.ISymbologyInvoker")]
	public interface ISymbology : global::Com.Calmeza.Idengine.Api.ISettingGroup, global::Com.Calmeza.Idengine.Api.ICustomizable, IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
