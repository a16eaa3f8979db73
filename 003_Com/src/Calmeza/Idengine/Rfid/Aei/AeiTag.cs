/*
 * Exposes a Java tag object and its decoder to managed Android code by forwarding each property
 * and method across JNI to the Java class named in the Register attributes. DecodeTagData is the
 * way in: it passes a string to the static Java decoder and wraps the Java object that comes back,
 * and the instance getters then each read one value from that object. Each class in this file owns
 * a static JniPeerMembers table that resolves Java methods from name-and-signature strings. The
 * cb_ fields, Get…Handler methods and n_ callbacks form the reverse path, which lets Java calls on
 * an instance reach managed overrides of the virtual getters. The nested classes hold int
 * constants that mirror Java static fields, plus a static GetDescription(int) that asks Java for
 * the text of a value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Calmeza.Idengine.Rfid.Aei {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']"
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag", DoNotGenerateAcw=true)]
	public class AeiTag : global::Java.Lang.Object {

		/// <summary>
		/// Shared by the instance getters and DecodeTagData, which both resolve their Java methods
		/// through it. The string must be the exact JNI class path (slashes, not dots), or no
		/// member of AeiTag can be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag", typeof (AeiTag));

		/// <summary>
		/// Raw class handle held by the cached peer type in _members; it is borrowed, so code that
		/// reads it must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table, so every AeiTag instance resolves members against the
		/// AeiTag Java class rather than against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// stands for; the base Object uses them when it forwards calls for instances whose runtime
		/// type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is protected: it adopts an existing Java instance instead
		/// of creating one, so outside code gets AeiTag objects from DecodeTagData or from Java.
		/// transfer says whether the wrapper takes over javaReference or leaves its release to the
		/// caller.
		/// </summary>
		protected AeiTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for calls from Java to getEquipmentInitial. It lives in a static field
		/// so that it stays reachable while native code can still call through it.
		/// </summary>
		static Delegate cb_getEquipmentInitial;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on EquipmentInitial,
		/// which is why nothing in C# calls it and why renaming it breaks the link. The null check
		/// builds the wrapped delegate on the first request, and later requests return that same
		/// instance.
		/// </summary>
		static Delegate GetGetEquipmentInitialHandler ()
		{
			if (cb_getEquipmentInitial == null)
				cb_getEquipmentInitial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEquipmentInitial);
			return cb_getEquipmentInitial;
		}

		/// <summary>
		/// Runs when Java calls getEquipmentInitial on an instance that has a managed peer.
		/// native__this is borrowed from the JNI frame, hence DoNotTransfer. Reading the virtual
		/// EquipmentInitial means a managed subclass override is the one used. The result becomes a
		/// new Java string whose local reference is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetEquipmentInitial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EquipmentInitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the string through a virtual JNI call. The __id text joins the Java method name
		/// and its JNI signature and must match the Java class exactly. TransferLocalRef lets
		/// GetString convert the returned local reference and then release it, so repeated reads do
		/// not pile up references.
		/// </summary>
		public virtual unsafe string EquipmentInitial {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='getEquipmentInitial' and count(parameter)=0]"
			[Register ("getEquipmentInitial", "()Ljava/lang/String;", "GetGetEquipmentInitialHandler")]
			get {
				const string __id = "getEquipmentInitial.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFrameMarker;
#pragma warning disable 0169
		/// <summary>
		/// The connector name in the Register attribute on FrameMarker is
		/// "GetGetFrameMarkerHandler", so this name and that string must change together.
		/// </summary>
		static Delegate GetGetFrameMarkerHandler ()
		{
			if (cb_getFrameMarker == null)
				cb_getFrameMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrameMarker);
			return cb_getFrameMarker;
		}

		/// <summary>
		/// The int is returned as is. Primitives cross JNI by value, so unlike the string callback
		/// this one creates and frees no reference.
		/// </summary>
		static int n_GetFrameMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FrameMarker;
		}
#pragma warning restore 0169

		/// <summary>
		/// No field backs this property: each read is a fresh call into Java, so a loop that reads
		/// it many times crosses JNI on every pass.
		/// </summary>
		public virtual unsafe int FrameMarker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='getFrameMarker' and count(parameter)=0]"
			[Register ("getFrameMarker", "()I", "GetGetFrameMarkerHandler")]
			get {
				const string __id = "getFrameMarker.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate for the ()Z getter. Its bool result matches the Java boolean return of
		/// isChecksumValid.
		/// </summary>
		static Delegate cb_isChecksumValid;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily, like the other handlers. The first Java dispatch to isChecksumValid asks
		/// for it through the connector string on IsChecksumValid.
		/// </summary>
		static Delegate GetIsChecksumValidHandler ()
		{
			if (cb_isChecksumValid == null)
				cb_isChecksumValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsChecksumValid);
			return cb_isChecksumValid;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer and returns the overridable IsChecksumValid,
		/// so a subclass can change what Java sees.
		/// </summary>
		static bool n_IsChecksumValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsChecksumValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// The flag comes straight from the Java object through InvokeVirtualBooleanMethod. This
		/// wrapper computes and checks nothing on its own.
		/// </summary>
		public virtual unsafe bool IsChecksumValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='isChecksumValid' and count(parameter)=0]"
			[Register ("isChecksumValid", "()Z", "GetIsChecksumValidHandler")]
			get {
				const string __id = "isChecksumValid.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Reverse-path delegate for getSecurity, created on first request and then reused.
		/// </summary>
		static Delegate cb_getSecurity;
#pragma warning disable 0169
		static Delegate GetGetSecurityHandler ()
		{
			if (cb_getSecurity == null)
				cb_getSecurity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecurity);
			return cb_getSecurity;
		}

		/// <summary>
		/// Borrowed receiver, as in the other callbacks. The int passes back unchanged.
		/// </summary>
		static int n_GetSecurity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Security;
		}
#pragma warning restore 0169

		/// <summary>
		/// Raw int from Java. No nested class in this file lists named values for it, so any
		/// meaning is up to the caller.
		/// </summary>
		public virtual unsafe int Security {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='getSecurity' and count(parameter)=0]"
			[Register ("getSecurity", "()I", "GetGetSecurityHandler")]
			get {
				const string __id = "getSecurity.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='decodeTagData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decodeTagData", "(Ljava/lang/String;)Lcom/calmeza/idengine/rfid/aei/AeiTag;", "")]
		public static unsafe global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag DecodeTagData (string tagData)
		{
			// Static factory, so its Register connector is empty: Java cannot override it and
			// there is no reverse-path handler. What the decoder does with malformed input is
			// decided on the Java side. A Java exception surfaces from InvokeObjectMethod only
			// after the finally block has run.
			const string __id = "decodeTagData.(Ljava/lang/String;)Lcom/calmeza/idengine/rfid/aei/AeiTag;";
			// Creates a local reference that this method owns, which is why the finally block
			// deletes it.
			IntPtr native_tagData = JNIEnv.NewString (tagData);
			try {
				// The single argument lives in a stack buffer that exists only while this call
				// runs, so there is no heap allocation per decode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tagData);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject with TransferLocalRef takes over the returned local reference and
				// gives back an AeiTag wrapper, through the protected constructor or an existing
				// peer.
				global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __retval = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// Runs on both success and throw, so the Java copy of tagData is released once per
				// call whatever the outcome.
				JNIEnv.DeleteLocalRef (native_tagData);
			}
		}

		/// <summary>
		/// Reverse-path delegate for getDataFormat, exposed as the method GetDataFormat rather than
		/// as a property.
		/// </summary>
		static Delegate cb_getDataFormat;
#pragma warning disable 0169
		/// <summary>
		/// The name must match the third argument of the Register attribute above GetDataFormat.
		/// </summary>
		static Delegate GetGetDataFormatHandler ()
		{
			if (cb_getDataFormat == null)
				cb_getDataFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataFormat);
			return cb_getDataFormat;
		}

		/// <summary>
		/// Calls the virtual GetDataFormat method, not a property, so an override of that method is
		/// what Java receives.
		/// </summary>
		static int n_GetDataFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetDataFormat ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='getDataFormat' and count(parameter)=0]"
		[Register ("getDataFormat", "()I", "GetGetDataFormatHandler")]
		public virtual unsafe int GetDataFormat ()
		{
			// Returns a raw int. DataFormat lists named values to compare it with, e.g. a result
			// of 0 equals DataFormat.SixBitAscii, but nothing here forces the result to be one of
			// them.
			const string __id = "getDataFormat.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls to getEquipmentGroup, cached after the first request.
		/// </summary>
		static Delegate cb_getEquipmentGroup;
#pragma warning disable 0169
		/// <summary>
		/// Matched by name from the Register attribute on GetEquipmentGroup.
		/// </summary>
		static Delegate GetGetEquipmentGroupHandler ()
		{
			if (cb_getEquipmentGroup == null)
				cb_getEquipmentGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEquipmentGroup);
			return cb_getEquipmentGroup;
		}

		/// <summary>
		/// Forwards the Java call to the managed virtual method on the peer.
		/// </summary>
		static int n_GetEquipmentGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetEquipmentGroup ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='getEquipmentGroup' and count(parameter)=0]"
		[Register ("getEquipmentGroup", "()I", "GetGetEquipmentGroupHandler")]
		public virtual unsafe int GetEquipmentGroup ()
		{
			// Raw int. For example, a result of 5 matches EquipmentGroup.Locomotive, and
			// EquipmentGroup.GetDescription(5) then fetches its text from Java.
			const string __id = "getEquipmentGroup.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java calls to getTagType, cached once built.
		/// </summary>
		static Delegate cb_getTagType;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the Register attribute on GetTagType.
		/// </summary>
		static Delegate GetGetTagTypeHandler ()
		{
			if (cb_getTagType == null)
				cb_getTagType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTagType);
			return cb_getTagType;
		}

		/// <summary>
		/// Receiver handling is the same as in the other callbacks: borrowed reference, peer
		/// lookup, virtual call.
		/// </summary>
		static int n_GetTagType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag __this = global::Java.Lang.Object.GetObject<global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetTagType ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='AeiTag']/method[@name='getTagType' and count(parameter)=0]"
		[Register ("getTagType", "()I", "GetGetTagTypeHandler")]
		public virtual unsafe int GetTagType ()
		{
			// Raw int. TagType names only 1 to 4, so a result of 0 or above 4 has no constant to
			// match.
			const string __id = "getTagType.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Values are C# const, so they are copied into any assembly that uses them at build time.
		/// They must stay equal to the Java fields named in each Register attribute, because
		/// nothing compares them at run time. Wraps the Java nested class AeiTag$Alarm.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$Alarm", DoNotGenerateAcw=true)]
		public class Alarm : global::Java.Lang.Object {
			[Register ("DOOR_OPEN")]
			public const int DoorOpen = 3;
			[Register ("DRAFT_GEAR_CUSH_DEFECT_A")]
			public const int DraftGearCushDefectA = 4;
			[Register ("DRAFT_GEAR_CUSH_DEFECT_B")]
			public const int DraftGearCushDefectB = 5;
			[Register ("DRAFT_GEAR_CUSH_LOW_PRESS_A")]
			public const int DraftGearCushLowPressA = 1;
			[Register ("DRAFT_GEAR_CUSH_LOW_PRESS_B")]
			public const int DraftGearCushLowPressB = 2;
			[Register ("LOSS_OF_POWER")]
			public const int LossOfPower = 7;
			/// <summary>
			/// Zero is the no-alarm value; the named alarms run from 1 through 7.
			/// </summary>
			[Register ("NO_ALARM")]
			public const int NoAlarm = 0;
			[Register ("TEMP_OUT_OF_RANGE")]
			public const int TempOutOfRange = 6;

			/// <summary>
			/// A separate table bound to the Java class AeiTag$Alarm. JNI writes nested classes
			/// with $, so a dot here would make every lookup fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$Alarm", typeof (Alarm));

			/// <summary>
			/// Borrowed class handle of AeiTag$Alarm, owned by this class's _members.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Each nested class returns its own table, so its members never resolve against the
			/// outer AeiTag class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Identifies AeiTag$Alarm and the Alarm type to the base Object, as in the outer
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected and adopting only. No managed code here creates an Alarm; the class serves
			/// for its constants and static method.
			/// </summary>
			protected Alarm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Sends alarm as the single int argument to the static Java getDescription and
			/// converts the returned string, releasing its local reference. Values outside 0 to 7
			/// are passed through untouched; whatever text comes back for them is decided in Java.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int alarm)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (alarm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Six values, 0 through 5, listed by name rather than by number, for example RollerInboard
		/// is 2 and RollerBuckeye is 3.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$BearingType", DoNotGenerateAcw=true)]
		public class BearingType : global::Java.Lang.Object {
			[Register ("PLAIN")]
			public const int Plain = 0;
			[Register ("ROLLER")]
			public const int Roller = 1;
			[Register ("ROLLER_BUCKEYE")]
			public const int RollerBuckeye = 3;
			[Register ("ROLLER_CYLINDRICAL_OIL_FILLED")]
			public const int RollerCylindricalOilFilled = 5;
			[Register ("ROLLER_INBOARD")]
			public const int RollerInboard = 2;
			[Register ("ROLLER_PLAIN_HOUSING")]
			public const int RollerPlainHousing = 4;

			/// <summary>
			/// Bound to AeiTag$BearingType; the class path and typeof must name the same class
			/// pair.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$BearingType", typeof (BearingType));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java reference only. BearingType is used through its constants
			/// and GetDescription.
			/// </summary>
			protected BearingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same call shape as Alarm.GetDescription, but against the getDescription of
			/// AeiTag$BearingType, since each class resolves through its own _members.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int bearing)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bearing);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names 0 through 9 plus 15 (OtherNotUsed). Values 10 to 14 have no constant.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$ChassisTypeDetail", DoNotGenerateAcw=true)]
		public class ChassisTypeDetail : global::Java.Lang.Object {
			[Register ("BEAM_SLIDER")]
			public const int BeamSlider = 3;
			[Register ("COMBO")]
			public const int Combo = 2;
			[Register ("DROP_FRAME")]
			public const int DropFrame = 8;
			[Register ("EXTENDIBLE")]
			public const int Extendible = 0;
			[Register ("FIXED_LEN_GOOSENECK")]
			public const int FixedLenGooseneck = 6;
			[Register ("OTHER_NOT_USED")]
			public const int OtherNotUsed = 15;
			[Register ("PLATFORM")]
			public const int Platform = 7;
			[Register ("RAIL_CHASSIS_NO_RAIL_WHEELS")]
			public const int RailChassisNoRailWheels = 5;
			[Register ("RAIL_CHASSIS_WITH_RAIL_WHEELS")]
			public const int RailChassisWithRailWheels = 4;
			[Register ("STRAIGHT")]
			public const int Straight = 1;
			[Register ("TRI_PURPOSE")]
			public const int TriPurpose = 9;

			/// <summary>
			/// Table for AeiTag$ChassisTypeDetail; its GetDescription resolves here and nowhere
			/// else.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$ChassisTypeDetail", typeof (ChassisTypeDetail));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only, as in the other constant classes.
			/// </summary>
			protected ChassisTypeDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards chassisType unchanged to Java. For example, passing Straight sends 1 and
			/// returns the Java text for 1.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int chassisType)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (chassisType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Values are not contiguous: they run 0 to 10, then skip to 14 (HorizontallyTagged) and 15
		/// (Other).
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$CoverType", DoNotGenerateAcw=true)]
		public class CoverType : global::Java.Lang.Object {
			[Register ("FIRST_OFF_FIBERGLASS_EXT_RIB")]
			public const int FirstOffFiberglassExtRib = 6;
			[Register ("FIRST_OFF_FIBERGLASS_HIGH_PROFILE")]
			public const int FirstOffFiberglassHighProfile = 8;
			[Register ("FIRST_OFF_FIBERGLASS_INT_RIB")]
			public const int FirstOffFiberglassIntRib = 4;
			[Register ("FIRST_OFF_STEEL")]
			public const int FirstOffSteel = 10;
			[Register ("FIRST_ON_FIBERGLASS_EXT_RIB")]
			public const int FirstOnFiberglassExtRib = 5;
			[Register ("FIRST_ON_FIBERGLASS_HIGH_PROFILE")]
			public const int FirstOnFiberglassHighProfile = 7;
			[Register ("FIRST_ON_FIBERGLASS_INT_RIB")]
			public const int FirstOnFiberglassIntRib = 3;
			[Register ("FIRST_ON_STEEL")]
			public const int FirstOnSteel = 9;
			[Register ("HIGH_PROFILE_STEEL")]
			public const int HighProfileSteel = 2;
			[Register ("HORIZONTALLY_TAGGED")]
			public const int HorizontallyTagged = 14;
			[Register ("ONE_PIECE_FIBERGLASS")]
			public const int OnePieceFiberglass = 0;
			[Register ("ONE_PIECE_STEEL")]
			public const int OnePieceSteel = 1;
			[Register ("OTHER")]
			public const int Other = 15;

			/// <summary>
			/// Table bound to AeiTag$CoverType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$CoverType", typeof (CoverType));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected CoverType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Each call is a JNI round trip with no managed cache, so callers that describe many
			/// values pay one Java call per value.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int coverType)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (coverType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Values are sparse: 0, 36, 37, 41, 42, 43, 51, 52 and 63. Code that range-checks these
		/// values or indexes an array by them cannot assume a dense range that starts at 0.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$DataFormat", DoNotGenerateAcw=true)]
		public class DataFormat : global::Java.Lang.Object {
			[Register ("ALARM_ID")]
			public const int AlarmId = 43;
			[Register ("NON_STANDARD")]
			public const int NonStandard = 63;
			[Register ("RECORDER_ID")]
			public const int RecorderId = 42;
			[Register ("RECORDER_OR_ALARM_NOT_ID")]
			public const int RecorderOrAlarmNotId = 41;
			[Register ("REFRIG_OR_LOCO_ID")]
			public const int RefrigOrLocoId = 37;
			[Register ("REFRIG_OR_LOCO_NOT_ID")]
			public const int RefrigOrLocoNotId = 36;
			[Register ("SIX_BIT_ASCII")]
			public const int SixBitAscii = 0;
			[Register ("TAG_APP")]
			public const int TagApp = 51;
			[Register ("TOLL_ROAD")]
			public const int TollRoad = 52;

			/// <summary>
			/// Table bound to AeiTag$DataFormat, the class whose constants match GetDataFormat
			/// results.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$DataFormat", typeof (DataFormat));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected DataFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A typical use is DataFormat.GetDescription(tag.GetDataFormat()), which takes two JNI
			/// calls: one to read the value and one to fetch its text.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int dataFormat)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dataFormat);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Has no constants, only GetDescription, which takes a date code as a plain int.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$DateBuilt", DoNotGenerateAcw=true)]
		public class DateBuilt : global::Java.Lang.Object {

			/// <summary>
			/// Table bound to AeiTag$DateBuilt.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$DateBuilt", typeof (DateBuilt));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected DateBuilt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// dateCode goes to Java unchanged. No constant here limits or explains its range, so
			/// any int is forwarded.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int dateCode)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dateCode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Four values, 0 through 3.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$EotType", DoNotGenerateAcw=true)]
		public class EotType : global::Java.Lang.Object {
			[Register ("EOT")]
			public const int Eot = 0;
			[Register ("EOT_ALT1")]
			public const int EotAlt1 = 1;
			[Register ("EOT_ALT2")]
			public const int EotAlt2 = 2;
			[Register ("MARKER_LIGHT")]
			public const int MarkerLight = 3;

			/// <summary>
			/// Table bound to AeiTag$EotType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$EotType", typeof (EotType));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected EotType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards eotType to the Java getDescription of AeiTag$EotType and returns the
			/// converted string.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int eotType)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (eotType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Other is 0 here, while OTHER is 7 in Fitting and 15 in CoverType. Each nested class has
		/// its own numbering, so constants from different classes must not be mixed or passed to
		/// another class's GetDescription.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$EquipmentGroup", DoNotGenerateAcw=true)]
		public class EquipmentGroup : global::Java.Lang.Object {
			[Register ("CHASSIS")]
			public const int Chassis = 27;
			[Register ("DOLLY")]
			public const int Dolly = 20;
			[Register ("END_OF_TRAIN_DEVICE")]
			public const int EndOfTrainDevice = 6;
			[Register ("EXPERIMENTAL")]
			public const int Experimental = 31;
			[Register ("GENERATOR_SET")]
			public const int GeneratorSet = 8;
			[Register ("INTERMODAL_CONTAINER")]
			public const int IntermodalContainer = 10;
			[Register ("LOCOMOTIVE")]
			public const int Locomotive = 5;
			[Register ("MARKER_TAGS")]
			public const int MarkerTags = 12;
			[Register ("MULTIMODAL_EQUIPMENT")]
			public const int MultimodalEquipment = 24;
			[Register ("OTHER")]
			public const int Other = 0;
			[Register ("PASSIVE_ALARM_TAG")]
			public const int PassiveAlarmTag = 28;
			[Register ("RAILCAR")]
			public const int Railcar = 19;
			[Register ("RAILCAR_COVER")]
			public const int RailcarCover = 1;
			[Register ("RAILCAR_LEGACY")]
			public const int RailcarLegacy = 14;
			[Register ("STRAIGHT_TRUCK")]
			public const int StraightTruck = 18;
			[Register ("TRACTOR")]
			public const int Tractor = 17;
			[Register ("TRAILER")]
			public const int Trailer = 21;
			[Register ("TRAIN_NUM_TAG")]
			public const int TrainNumTag = 4;

			/// <summary>
			/// Table bound to AeiTag$EquipmentGroup.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$EquipmentGroup", typeof (EquipmentGroup));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected EquipmentGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Pairs with GetEquipmentGroup: the int read there can be passed here directly to get
			/// its text.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int equipGroup)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (equipGroup);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Six values: 0 through 4 are named, then Other is 7, so 5 and 6 have no constant.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$Fitting", DoNotGenerateAcw=true)]
		public class Fitting : global::Java.Lang.Object {
			[Register ("CLAMP_DEVICE")]
			public const int ClampDevice = 1;
			[Register ("C_HOOKS")]
			public const int CHooks = 0;
			[Register ("ELECTRIC_COIL_GRAB")]
			public const int ElectricCoilGrab = 2;
			[Register ("MECHANICAL_COIL_GRAB")]
			public const int MechanicalCoilGrab = 3;
			[Register ("MULTIPLE_CAPABILITY")]
			public const int MultipleCapability = 4;
			[Register ("OTHER")]
			public const int Other = 7;

			/// <summary>
			/// Table bound to AeiTag$Fitting.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$Fitting", typeof (Fitting));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected Fitting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards fitting unchanged and releases the returned local reference once the string
			/// has been converted.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int fitting)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fitting);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every integer from 0 through 15 has a name, with 0 as NotUsed and 15 as LGt670. The
		/// other names carry their ranges, e.g. L151To190 is 2 and L631To670 is 14.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$FuelCapacity", DoNotGenerateAcw=true)]
		public class FuelCapacity : global::Java.Lang.Object {
			[Register ("L_0_TO_150")]
			public const int L0To150 = 1;
			[Register ("L_151_TO_190")]
			public const int L151To190 = 2;
			[Register ("L_191_TO_230")]
			public const int L191To230 = 3;
			[Register ("L_231_TO_270")]
			public const int L231To270 = 4;
			[Register ("L_271_TO_310")]
			public const int L271To310 = 5;
			[Register ("L_311_TO_350")]
			public const int L311To350 = 6;
			[Register ("L_351_TO_390")]
			public const int L351To390 = 7;
			[Register ("L_391_TO_430")]
			public const int L391To430 = 8;
			[Register ("L_431_TO_470")]
			public const int L431To470 = 9;
			[Register ("L_471_TO_510")]
			public const int L471To510 = 10;
			[Register ("L_511_TO_550")]
			public const int L511To550 = 11;
			[Register ("L_551_TO_590")]
			public const int L551To590 = 12;
			[Register ("L_591_TO_630")]
			public const int L591To630 = 13;
			[Register ("L_631_TO_670")]
			public const int L631To670 = 14;
			[Register ("L_GT_670")]
			public const int LGt670 = 15;
			[Register ("NOT_USED")]
			public const int NotUsed = 0;

			/// <summary>
			/// Table bound to AeiTag$FuelCapacity.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$FuelCapacity", typeof (FuelCapacity));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected FuelCapacity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Like the other description methods, it uses a one-slot stack buffer for its single
			/// int argument.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int fuelCapacity)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fuelCapacity);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Two values: NotInsulated is 0 and Insulated is 1.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$Insulation", DoNotGenerateAcw=true)]
		public class Insulation : global::Java.Lang.Object {
			[Register ("INSULATED")]
			public const int Insulated = 1;
			[Register ("NOT_INSULATED")]
			public const int NotInsulated = 0;

			/// <summary>
			/// Table bound to AeiTag$Insulation.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$Insulation", typeof (Insulation));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected Insulation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards insulation unchanged to Java.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int insulation)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (insulation);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Four values, 0 through 3, with 0 as NotUsed.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$Mounting", DoNotGenerateAcw=true)]
		public class Mounting : global::Java.Lang.Object {
			[Register ("CLIP_ON")]
			public const int ClipOn = 2;
			[Register ("NITROGEN_CLIP")]
			public const int NitrogenClip = 3;
			[Register ("NOT_USED")]
			public const int NotUsed = 0;
			[Register ("UNDERSLUNG")]
			public const int Underslung = 1;

			/// <summary>
			/// Table bound to AeiTag$Mounting.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$Mounting", typeof (Mounting));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected Mounting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards mounting unchanged to Java.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int mounting)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mounting);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names 0 through 6, then 10 and 11. Values 7 to 9 have no constant.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$MultiModalTypeDetail", DoNotGenerateAcw=true)]
		public class MultiModalTypeDetail : global::Java.Lang.Object {
			[Register ("ADAPTER_CAR")]
			public const int AdapterCar = 1;
			[Register ("BI_MODAL_MAINTENANCE_OF_WAY")]
			public const int BiModalMaintenanceOfWay = 6;
			[Register ("DATA_NOT_PROVIDED")]
			public const int DataNotProvided = 0;
			[Register ("IRON_HIGHWAY_PLATFORM")]
			public const int IronHighwayPlatform = 10;
			[Register ("IRON_HIGHWAY_POWER")]
			public const int IronHighwayPower = 11;
			[Register ("RAIL_TRAILER_NO_RAIL_WHEELS")]
			public const int RailTrailerNoRailWheels = 5;
			[Register ("RAIL_TRAILER_WITH_RAIL_WHEELS")]
			public const int RailTrailerWithRailWheels = 4;
			[Register ("RAIL_TRUCK")]
			public const int RailTruck = 3;
			[Register ("TRANSITION_RAIL_TRUCK")]
			public const int TransitionRailTruck = 2;

			/// <summary>
			/// Table bound to AeiTag$MultiModalTypeDetail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$MultiModalTypeDetail", typeof (MultiModalTypeDetail));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected MultiModalTypeDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards multiModalType unchanged and returns the Java text.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int multiModalType)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (multiModalType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// All is 0, and the letters map to their place in the alphabet: A is 1, B is 2 and so on
		/// up to O at 15.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$PlatformId", DoNotGenerateAcw=true)]
		public class PlatformId : global::Java.Lang.Object {
			[Register ("A")]
			public const int A = 1;
			[Register ("ALL")]
			public const int All = 0;
			[Register ("B")]
			public const int B = 2;
			[Register ("C")]
			public const int C = 3;
			[Register ("D")]
			public const int D = 4;
			[Register ("E")]
			public const int E = 5;
			[Register ("F")]
			public const int F = 6;
			[Register ("G")]
			public const int G = 7;
			[Register ("H")]
			public const int H = 8;
			[Register ("I")]
			public const int I = 9;
			[Register ("J")]
			public const int J = 10;
			[Register ("K")]
			public const int K = 11;
			[Register ("L")]
			public const int L = 12;
			[Register ("M")]
			public const int M = 13;
			[Register ("N")]
			public const int N = 14;
			[Register ("O")]
			public const int O = 15;

			/// <summary>
			/// Table bound to AeiTag$PlatformId.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$PlatformId", typeof (PlatformId));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected PlatformId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards platform unchanged. For example, PlatformId.C sends 3.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int platform)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (platform);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Two values: Left is 0 and Right is 1.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$SideIndicator", DoNotGenerateAcw=true)]
		public class SideIndicator : global::Java.Lang.Object {
			[Register ("LEFT")]
			public const int Left = 0;
			[Register ("RIGHT")]
			public const int Right = 1;

			/// <summary>
			/// Table bound to AeiTag$SideIndicator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$SideIndicator", typeof (SideIndicator));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected SideIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards side unchanged to Java.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int side)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (side);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Values 1 through 4. Unlike most classes here, 0 has no name.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$TagType", DoNotGenerateAcw=true)]
		public class TagType : global::Java.Lang.Object {
			[Register ("GTE_128_BITS")]
			public const int Gte128Bits = 2;
			[Register ("LT_128_BITS")]
			public const int Lt128Bits = 1;
			[Register ("MULTI_FORMAT")]
			public const int MultiFormat = 4;
			[Register ("MULTI_FRAME")]
			public const int MultiFrame = 3;

			/// <summary>
			/// Table bound to AeiTag$TagType, the class whose constants match GetTagType results.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$TagType", typeof (TagType));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected TagType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Pairs with GetTagType: passing its result, e.g. 3 for MultiFrame, returns the Java
			/// text for that type.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int tagType)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (tagType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names 0 through 10 plus 15 (NotUsed), so 11 to 14 have no constant. DropFrame shares the
		/// value 8 with ChassisTypeDetail.DropFrame, but the two belong to separate numberings.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$TrailerTypeDetail", DoNotGenerateAcw=true)]
		public class TrailerTypeDetail : global::Java.Lang.Object {
			[Register ("BULK_HOPPER")]
			public const int BulkHopper = 0;
			[Register ("DROP_FRAME")]
			public const int DropFrame = 8;
			[Register ("FLAT_BED")]
			public const int FlatBed = 3;
			[Register ("GENERAL_SVC_DRY_VAN")]
			public const int GeneralSvcDryVan = 2;
			[Register ("INSULATED")]
			public const int Insulated = 7;
			[Register ("MECH_FRIDGE_NOSE")]
			public const int MechFridgeNose = 5;
			[Register ("MECH_FRIDGE_UNDER")]
			public const int MechFridgeUnder = 1;
			[Register ("NOT_USED")]
			public const int NotUsed = 15;
			[Register ("OPEN_TOP")]
			public const int OpenTop = 4;
			[Register ("RAIL_TRAILER_NO_RAIL_WHEELS")]
			public const int RailTrailerNoRailWheels = 6;
			[Register ("RAIL_TRAILER_WITH_RAIL_WHEELS")]
			public const int RailTrailerWithRailWheels = 10;
			[Register ("STRAIGHT_FLOOR")]
			public const int StraightFloor = 9;

			/// <summary>
			/// Table bound to AeiTag$TrailerTypeDetail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$TrailerTypeDetail", typeof (TrailerTypeDetail));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected TrailerTypeDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards trailerType unchanged to Java.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int trailerType)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (trailerType);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Three values: NotUsed is 0, V230 is 1 and V460 is 2.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$Voltage", DoNotGenerateAcw=true)]
		public class Voltage : global::Java.Lang.Object {
			[Register ("NOT_USED")]
			public const int NotUsed = 0;
			[Register ("V_230")]
			public const int V230 = 1;
			[Register ("V_460")]
			public const int V460 = 2;

			/// <summary>
			/// Table bound to AeiTag$Voltage.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$Voltage", typeof (Voltage));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected Voltage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards voltage unchanged to Java.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int voltage)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (voltage);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Four values: NotUsed is 0, then three width bands, Lt96in at 1, Between96inTo102in at 2
		/// and Gt102in at 3.
		/// </summary>
		[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/AeiTag$Width", DoNotGenerateAcw=true)]
		public class Width : global::Java.Lang.Object {
			[Register ("BETWEEN_96IN_TO_102IN")]
			public const int Between96inTo102in = 2;
			[Register ("GT_102IN")]
			public const int Gt102in = 3;
			[Register ("LT_96IN")]
			public const int Lt96in = 1;
			[Register ("NOT_USED")]
			public const int NotUsed = 0;

			/// <summary>
			/// Table bound to AeiTag$Width.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/AeiTag$Width", typeof (Width));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopting constructor only.
			/// </summary>
			protected Width (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Forwards width unchanged to the static Java getDescription and releases the returned
			/// local reference once the string has been converted.
			/// </summary>
			[Register ("getDescription", "(I)Ljava/lang/String;", "")]
			public static unsafe string GetDescription (int width)
			{
				const string __id = "getDescription.(I)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
