/*
 * Holds the values the Java class defines as constants: five delimiter names, two output-mode
 * strings, the scan refresh values 0 and 10, and the session scope values 0 and 1. They are
 * compiled into callers as C# constants, so reading them never crosses into Java. The rest of the
 * class is the usual JNI plumbing that ties a managed wrapper to its Java class, plus a
 * constructor that creates a plain Java instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Brimeto.Mcs.Rfid.V1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']"
	[global::Android.Runtime.Register ("com/brimeto/mcs/rfid/v1/RfidConstants", DoNotGenerateAcw=true)]
	public class RfidConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='DELIMITER_COMMA']"
		[Register ("DELIMITER_COMMA")]
		public const string DelimiterComma = (string) "Comma";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='DELIMITER_NEWLINE']"
		[Register ("DELIMITER_NEWLINE")]
		public const string DelimiterNewline = (string) "Newline";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='DELIMITER_PIPE']"
		[Register ("DELIMITER_PIPE")]
		public const string DelimiterPipe = (string) "Pipe";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='DELIMITER_SPACE']"
		[Register ("DELIMITER_SPACE")]
		public const string DelimiterSpace = (string) "Space";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='DELIMITER_TAB']"
		[Register ("DELIMITER_TAB")]
		public const string DelimiterTab = (string) "Tab";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='OUTPUT_MODE_INTENT']"
		[Register ("OUTPUT_MODE_INTENT")]
		public const string OutputModeIntent = (string) "tag";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='OUTPUT_MODE_KBD_WEDGE']"
		[Register ("OUTPUT_MODE_KBD_WEDGE")]
		public const string OutputModeKbdWedge = (string) "wedge";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='SCAN_REFRESH_MAX']"
		[Register ("SCAN_REFRESH_MAX")]
		public const int ScanRefreshMax = (int) 10;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='SCAN_REFRESH_NEVER']"
		[Register ("SCAN_REFRESH_NEVER")]
		public const int ScanRefreshNever = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='SESSION_SCOPE_GLOBAL']"
		[Register ("SESSION_SCOPE_GLOBAL")]
		public const int SessionScopeGlobal = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/field[@name='SESSION_SCOPE_PRIVATE']"
		[Register ("SESSION_SCOPE_PRIVATE")]
		public const int SessionScopePrivate = (int) 0;
		/// <summary>
		/// Handle to the Java class, taken from the _members table declared below.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override
		global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer decides who owns the
		/// JNI reference.
		/// </summary>
		protected RfidConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class table of JNI method and constructor lookups, keyed by the Java class name;
		/// every call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/brimeto/mcs/rfid/v1/RfidConstants", typeof (RfidConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.brimeto.mcs.rfid.v1']/class[@name='RfidConstants']/constructor[@name='RfidConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RfidConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Handle is already set, the Java object exists and is only being wrapped, so
			// returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new Java object to this wrapper, which takes over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above; it must come
			// after SetHandle, since it targets this wrapper's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
