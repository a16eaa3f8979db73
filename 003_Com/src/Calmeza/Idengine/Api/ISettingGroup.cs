using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingGroup']"
	[Register ("com/calmeza/idengine/api/SettingGroup", "", "Com.Calmeza.Idengine.Api.ISettingGroupInvoker")]
	public interface ISettingGroup : global::Android.Runtime.IJavaObject, global::Com.Calmeza.Idengine.Api.ICustomizable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingGroup']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Calmeza.Idengine.Api.ISettingGroupInvoker, pridetro.Droid.Services")]
		new string Description {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingGroup']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()J", "GetGetIdHandler:Com.Calmeza.Idengine.Api.ISettingGroupInvoker, pridetro.Droid.Services")]
		new long Id {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingGroup']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Calmeza.Idengine.Api.ISettingGroupInvoker, pridetro.Droid.Services")]
		new string Name {get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.api']/interface[@name='SettingGroup']/method[@name='getShortDescription' and count(parameter)=0]"
		[Register ("getShortDescription", "()Ljava/lang/String;", "GetGetShortDescriptionHandler:Com.Calmeza.Idengine.Api.ISettingGroupInvoker, pridetro.Droid.Services")]
		new string ShortDescription {get;}
	}
}
