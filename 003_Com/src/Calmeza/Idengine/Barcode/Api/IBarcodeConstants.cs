using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='BarcodeConstants']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/BarcodeConstants", "", "Com.Calmeza.Idengine.Barcode.Api.IBarcodeConstantsInvoker")]
	public interface IBarcodeConstants : IJavaObject, IDisposable, IJavaPeerable
	{
	}
}
