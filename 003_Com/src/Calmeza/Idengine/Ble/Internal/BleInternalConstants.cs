/*
 * Holds the Intent action name and extra keys used for BLE beacon reads, together with a managed
 * peer for the Java class that declares them. The values are C# const strings, so callers get them
 * compiled in and reading one never touches JNI. The Register attributes only tie each constant to
 * its Java field name. The rest of the class connects the peer: _members resolves the Java class,
 * and the two constructors either wrap an existing Java object or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calmeza.Idengine.Ble.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/ble/internal/BleInternalConstants", DoNotGenerateAcw=true)]
	public class BleInternalConstants : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='ACTION_BLE_BEACON_READ']"
		[Register ("ACTION_BLE_BEACON_READ")]
		public const string ActionBleBeaconRead = (string) "com.calmeza.idengine.ble.intent.action.BLE_BEACON_READ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_BEACON_ID']"
		[Register ("EXTRA_BEACON_ID")]
		public const string ExtraBeaconId = (string) "com.calmeza.idengine.ble.intent.extra.TAG_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_BEACON_TYPE']"
		[Register ("EXTRA_BEACON_TYPE")]
		public const string ExtraBeaconType = (string) "com.calmeza.idengine.ble.intent.extra.BEACON_TYPE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_BLUETOOTH_ADDRESS']"
		[Register ("EXTRA_BLUETOOTH_ADDRESS")]
		public const string ExtraBluetoothAddress = (string) "com.calmeza.idengine.ble.intent.extra.BLUETOOTH_ADDRESS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_BLUETOOTH_NAME']"
		[Register ("EXTRA_BLUETOOTH_NAME")]
		public const string ExtraBluetoothName = (string) "com.calmeza.idengine.ble.intent.extra.BLUETOOTH_NAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_IDENTIFIERS']"
		[Register ("EXTRA_IDENTIFIERS")]
		public const string ExtraIdentifiers = (string) "com.calmeza.idengine.ble.intent.extra.IDENTIFIERS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_READ_COUNT']"
		[Register ("EXTRA_READ_COUNT")]
		public const string ExtraReadCount = (string) "com.calmeza.idengine.ble.intent.extra.READ_COUNT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_READ_TIME']"
		[Register ("EXTRA_READ_TIME")]
		public const string ExtraReadTime = (string) "com.calmeza.idengine.ble.intent.extra.READ_TIME";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_RSSI']"
		[Register ("EXTRA_RSSI")]
		public const string ExtraRssi = (string) "com.calmeza.idengine.ble.intent.extra.RSSI";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/field[@name='EXTRA_SERVICE_UUID']"
		[Register ("EXTRA_SERVICE_UUID")]
		public const string ExtraServiceUuid = (string) "com.calmeza.idengine.ble.intent.extra.SERVICE_UUID";
		/// <summary>
		/// Lookup table for the Java class, created when this type is first initialized; class_ref,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/ble/internal/BleInternalConstants", typeof (BleInternalConstants));
		/// <summary>
		/// Handle of the Java class reference; new hides any same-named member inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType point the base class at this Java class and managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		protected BleInternalConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calmeza.idengine.ble.internal']/class[@name='BleInternalConstants']/constructor[@name='BleInternalConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BleInternalConstants ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the Java no-argument constructor; the null passed below means no
			// arguments.
			const string __id = "()V";
			// Creates the Java object, binds it and takes over its local reference, then finishes
			// construction. SetHandle must come between the two calls so the peer is attached when
			// construction completes.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
