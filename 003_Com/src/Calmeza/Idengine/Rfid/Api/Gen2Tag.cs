/*
 * Binds a Java tag with separate memory areas to C#. Each memory getter is a method rather than a
 * property and returns a Java byte array, signature ()[B, marshalled into a C# byte[]. The EPC is
 * offered both as bytes and as a string, and a sensor reading is returned boxed. When a Java
 * object has no managed class, calls go through the invoker type named on the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2Tag", "", "Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker")]
	public interface IGen2Tag : IRfidTag, global::Com.Calmeza.Idengine.Api.IDeviceDataResponse, IJavaObject, IDisposable, IJavaPeerable, global::Com.Calmeza.Idengine.Api.IDeviceResponse
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getEpcBytes' and count(parameter)=0]"
		[Register ("getEpcBytes", "()[B", "GetGetEpcBytesHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")]
		byte[] GetEpcBytes ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getEpcMemory' and count(parameter)=0]"
		[Register ("getEpcMemory", "()[B", "GetGetEpcMemoryHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")]
		byte[] GetEpcMemory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getEpcString' and count(parameter)=0]"
		string EpcString {
			// The signature ()Ljava/lang/String; is marshalled to a C# string. This getter is
			// separate from the DataString that IRfidTag declares.
			[Register ("getEpcString", "()Ljava/lang/String;", "GetGetEpcStringHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getReservedMemory' and count(parameter)=0]"
		[Register ("getReservedMemory", "()[B", "GetGetReservedMemoryHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")]
		byte[] GetReservedMemory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getTidMemory' and count(parameter)=0]"
		[Register ("getTidMemory", "()[B", "GetGetTidMemoryHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")]
		byte[] GetTidMemory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getUserMemory' and count(parameter)=0]"
		[Register ("getUserMemory", "()[B", "GetGetUserMemoryHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")]
		byte[] GetUserMemory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2Tag']/method[@name='getSensorValue' and count(parameter)=0]"
		global::Java.Lang.Integer SensorValue {
			// The Java return type is Integer, not int, so the C# type is the reference type
			// Java.Lang.Integer. It can be null when the Java getter returns null, so callers must
			// check it before unboxing.
			[Register ("getSensorValue", "()Ljava/lang/Integer;", "GetGetSensorValueHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2TagInvoker, pridetro.Droid.Services")] get;
		}

	}
}
