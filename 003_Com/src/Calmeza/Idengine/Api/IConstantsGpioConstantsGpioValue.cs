using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Constants.GpioConstants.GpioValue']"
	[Register ("com/calmeza/idengine/api/Constants$GpioConstants$GpioValue", "", "Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValueInvoker")]
	public interface IConstantsGpioConstantsGpioValue : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.ICustomizable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Constants.GpioConstants.GpioValue']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValueInvoker, pridetro.Droid.Services")]
		new string Description {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Constants.GpioConstants.GpioValue']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler:Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValueInvoker, pridetro.Droid.Services")]
		new long Id {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Constants.GpioConstants.GpioValue']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValueInvoker, pridetro.Droid.Services")]
		new string Name {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='Constants.GpioConstants.GpioValue']/method[@name='getShortDescription' and count(parameter)=0]"
		[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler:Com.Calmeza.Idengine.Api.IConstantsGpioConstantsGpioValueInvoker, pridetro.Droid.Services")]
		new string ShortDescription {get;}
	}
}
