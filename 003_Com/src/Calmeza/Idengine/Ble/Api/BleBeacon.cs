/*
 * Binds a Java beacon reading to C#, tying each property getter to a Java getter by name and JNI
 * signature; Java objects with no managed class are wrapped in the invoker type named on the
 * interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Ble.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.ble.api']/interface[@name='BleBeacon']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/ble/api/BleBeacon", "", "Com.Calmeza.Idengine.Ble.Api.IBleBeaconInvoker")]
	public interface IBleBeacon : global::Com.Calmeza.Idengine.Api.IDeviceDataResponse, IJavaObject, IDisposable, IJavaPeerable, global::Com.Calmeza.Idengine.Api.IDeviceResponse
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.api']/interface[@name='BleBeacon']/method[@name='getReadTime' and count(parameter)=0]"
		long ReadTime {
			// The signature ()J means the Java getter returns a long, which arrives as a 64-bit C#
			// long.
			[Register ("getReadTime", "()J", "GetGetReadTimeHandler:Com.Calmeza.Idengine.Ble.Api.IBleBeaconInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.ble.api']/interface[@name='BleBeacon']/method[@name='getRssi' and count(parameter)=0]"
		int Rssi {
			[Register ("getRssi", "()I", "GetGetRssiHandler:Com.Calmeza.Idengine.Ble.Api.IBleBeaconInvoker, pridetro.Droid.Services")] get;
		}

	}
}
