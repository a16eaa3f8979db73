/*
 * Binds a Java antenna setting that is also customizable and serializable, and exposes its antenna
 * number to C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidAntenna", "", "Com.Calmeza.Idengine.Rfid.Api.IRfidAntennaInvoker")]
	public interface IRfidAntenna : global::Com.Calmeza.Idengine.Api.ISetting, global::Com.Calmeza.Idengine.Api.ICustomizable, IJavaObject, IDisposable, IJavaPeerable, global::Java.IO.ISerializable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidAntenna']/method[@name='getAntennaNumber' and count(parameter)=0]"
		int AntennaNumber {
			// This has the same Java name and signature as IRfidTag.AntennaNumber, but the
			// connector resolves through this interface's own invoker because IRfidAntenna does
			// not extend IRfidTag.
			[Register ("getAntennaNumber", "()I", "GetGetAntennaNumberHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidAntennaInvoker, pridetro.Droid.Services")] get;
		}

	}
}
