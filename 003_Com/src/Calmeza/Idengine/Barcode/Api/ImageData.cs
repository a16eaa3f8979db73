using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Barcode.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='ImageData']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/barcode/api/ImageData", "", "Com.Calmeza.Idengine.Barcode.Api.IImageDataInvoker")]
	public interface IImageData : global::Com.Calmeza.Idengine.Api.IDeviceResponse, IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='ImageData']/method[@name='getImage' and count(parameter)=0]"
		global::Android.Graphics.Bitmap Image {
			// The Register attribute binds this getter to the Java method getImage with JNI
			// signature ()Landroid/graphics/Bitmap;. The connector string names the invoker type
			// and the pridetro.Droid.Services assembly, so renaming either breaks the runtime
			// binding.
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler:Com.Calmeza.Idengine.Barcode.Api.IImageDataInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='ImageData']/method[@name='getImageType' and count(parameter)=0]"
		int ImageType {
			[Register ("getImageType", "()I", "GetGetImageTypeHandler:Com.Calmeza.Idengine.Barcode.Api.IImageDataInvoker, pridetro.Droid.Services")] get;
		}

	}
}
