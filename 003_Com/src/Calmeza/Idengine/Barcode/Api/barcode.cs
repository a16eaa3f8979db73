using Android.Runtime;

namespace Com.Calmeza.Idengine.Barcode.Api {


	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='BarcodeData']"
	[Register ("com/calmeza/idengine/barcode/api/BarcodeData", "", "Com.Calmeza.Idengine.Barcode.Api.IBarcodeDataInvoker")]
	public interface IBarcodeData : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.IDeviceDataResponse, global::Com.Calmeza.Idengine.Api.IDeviceResponse {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='BarcodeData']/method[@name='getBarcode' and count(parameter)=0]"
		[Register ("getBarcode", "()Ljava/lang/String;", "GetGetBarcodeHandler:Com.Calmeza.Idengine.Barcode.Api.IBarcodeDataInvoker, pridetro.Droid.Services")]
		string Barcode {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.barcode.api']/interface[@name='BarcodeData']/method[@name='getSymbology' and count(parameter)=0]"
		[Register ("getSymbology", "()Lcom/calmeza/idengine/barcode/api/Symbology;", "GetGetSymbologyHandler:Com.Calmeza.Idengine.Barcode.Api.IBarcodeDataInvoker, pridetro.Droid.Services")]
		global::Com.Calmeza.Idengine.Barcode.Api.ISymbology Symbology {get;}
	}

}
