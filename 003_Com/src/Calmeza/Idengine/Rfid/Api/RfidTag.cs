using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/RfidTag", "", "Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker")]
	public interface IRfidTag : global::Com.Calmeza.Idengine.Api.IDeviceDataResponse, IJavaObject, IDisposable, IJavaPeerable, global::Com.Calmeza.Idengine.Api.IDeviceResponse
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getAntennaNumber' and count(parameter)=0]"
		int AntennaNumber {
			// This is the number of the antenna that read the tag, bound to getAntennaNumber with
			// signature ()I. Its binding is distinct from the one in IRfidAntenna.
			[Register ("getAntennaNumber", "()I", "GetGetAntennaNumberHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getDataString' and count(parameter)=0]"
		string DataString {
			// IAtaTag hides this member with its own DataString. The binding used depends on the
			// static type of the reference.
			[Register ("getDataString", "()Ljava/lang/String;", "GetGetDataStringHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getFrequency' and count(parameter)=0]"
		int Frequency {
			// A Java int maps to a 32-bit C# int here. No unit is fixed by this binding.
			[Register ("getFrequency", "()I", "GetGetFrequencyHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getReadCount' and count(parameter)=0]"
		int ReadCount {
			// The read count is exposed as a Java int, so it is limited to the 32-bit signed
			// range.
			[Register ("getReadCount", "()I", "GetGetReadCountHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getReadTime' and count(parameter)=0]"
		long ReadTime {
			// The JNI signature ()J returns a 64-bit long. Keep the type as long, since an int
			// would truncate it.
			[Register ("getReadTime", "()J", "GetGetReadTimeHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getRssi' and count(parameter)=0]"
		int Rssi {
			// The RSSI is a Java int and is passed through unchanged, with no scaling applied.
			[Register ("getRssi", "()I", "GetGetRssiHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getTagId' and count(parameter)=0]"
		int TagId {
			// The tag id is a 32-bit int bound to getTagId. The connector names IRfidTagInvoker,
			// which must exist in pridetro.Droid.Services.
			[Register ("getTagId", "()I", "GetGetTagIdHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='RfidTag']/method[@name='getTagProtocol' and count(parameter)=0]"
		global::Com.Calmeza.Idengine.Rfid.Api.IRfidTagProtocol TagProtocol {
			// This returns the bound IRfidTagProtocol interface. The JNI return type must stay
			// com/calmeza/idengine/rfid/api/RfidTagProtocol for the lookup to succeed.
			[Register ("getTagProtocol", "()Lcom/calmeza/idengine/rfid/api/RfidTagProtocol;", "GetGetTagProtocolHandler:Com.Calmeza.Idengine.Rfid.Api.IRfidTagInvoker, pridetro.Droid.Services")] get;
		}

	}
}
