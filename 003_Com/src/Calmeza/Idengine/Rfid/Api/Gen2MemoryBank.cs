/*
 * Binds a Java memory bank descriptor that is customizable and serializable, and exposes only its
 * bank number to C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2MemoryBank']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/api/Gen2MemoryBank", "", "Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBankInvoker")]
	public interface IGen2MemoryBank : global::Com.Calmeza.Idengine.Api.ICustomizable, IJavaObject, IDisposable, IJavaPeerable, global::Java.IO.ISerializable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.api']/interface[@name='Gen2MemoryBank']/method[@name='getBankId' and count(parameter)=0]"
		int BankId {
			[Register ("getBankId", "()I", "GetGetBankIdHandler:Com.Calmeza.Idengine.Rfid.Api.IGen2MemoryBankInvoker, pridetro.Droid.Services")] get;
		}

	}
}
