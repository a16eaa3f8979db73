using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidRegion']"
	[Register ("com/calmeza/idengine/rfid/api/RfidRegion", "", "Com.Calmeza.Idengine.Rfid.Api.IRfidRegionInvoker")]
	public interface IRfidRegion : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.ICustomizable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidRegion']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidRegionInvoker, pridetro.Droid.Services")]
		new string Description {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidRegion']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidRegionInvoker, pridetro.Droid.Services")]
		new long Id {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidRegion']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidRegionInvoker, pridetro.Droid.Services")]
		new string Name {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidRegion']/method[@name='getShortDescription' and count(parameter)=0]"
		[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidRegionInvoker, pridetro.Droid.Services")]
		new string ShortDescription {get;}
	}
}
