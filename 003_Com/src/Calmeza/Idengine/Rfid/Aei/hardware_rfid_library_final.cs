/*
 * Exposes three Java classes, Railcar, RailcarCover and Trailer, each deriving from AeiTag, to
 * managed code as properties that forward to their Java getters over JNI. Each class holds its own
 * static JniPeerMembers table, _members, which every property getter, callback and threshold
 * override reads, so method IDs are resolved against that class's Java type and cached there.
 * Calls flow two ways. A managed property read invokes the Java getter through _members. A Java
 * call on an object whose class overrides a getter enters through an n_ callback, which finds the
 * managed wrapper and reads the same property. The Register attributes tie each property to its
 * Java method name, its JNI signature and the handler method that builds its callback delegate.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Calmeza.Idengine.Rfid.Aei
{
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/Railcar", DoNotGenerateAcw=true)]
	public partial class Railcar : global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag
	{
		/// <summary>
		/// Raw JNI handle of the Java Railcar class, read from the peer type that _members resolved
		/// from the class name it was constructed with.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes the shared invocation code in the base classes
		/// resolve method IDs against the Java Railcar class rather than against AeiTag.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the binding runtime the Java class and managed
		/// type this wrapper is declared for. Both are read from _members, so they always match the
		/// JniPeerMembers property above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the type recorded in _members, which is typeof(Railcar), not GetType(). A
		/// managed subclass therefore still reports Railcar here, and the runtime compares against
		/// it to detect subclass instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Railcar object. The transfer value tells the base class whether
		/// this wrapper takes over javaReference and later releases it, or only borrows it. The
		/// runtime uses this constructor when a Java object first crosses into managed code, as in
		/// the GetObject calls below.
		/// </summary>
		protected Railcar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegate for getBearingType. It is created on first request by
		/// GetGetBearingTypeHandler and then reused, and the static field keeps it reachable for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate cb_getBearingType;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named as a string in the Register attribute on BearingType, so the
		/// runtime reaches it by name rather than by a direct call; that is why the unused-member
		/// warning is disabled around it. It is asked for when a Java class that overrides
		/// getBearingType is bound to managed code, and it wraps n_GetBearingType as the native
		/// method body.
		/// </summary>
		static Delegate GetGetBearingTypeHandler ()
		{
			if (cb_getBearingType == null)
				cb_getBearingType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBearingType);
			return cb_getBearingType;
		}

		/// <summary>
		/// Entry point that Java calls through JNI: jnienv is the calling thread's JNI environment
		/// and native__this is the Java object receiving the call. GetObject finds or creates the
		/// managed wrapper using DoNotTransfer, because the reference belongs to the JNI call frame
		/// and the wrapper must not release it. Reading the virtual BearingType then runs any
		/// managed override. For example, a subclass whose BearingType returns 3 makes the Java
		/// call getBearingType() yield 3.
		/// </summary>
		static int n_GetBearingType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BearingType;
		}
#pragma warning restore 0169

		public virtual unsafe int BearingType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getBearingType' and count(parameter)=0]"
			[Register ("getBearingType", "()I", "GetGetBearingTypeHandler")]
			get {
				// The key has the form name.signature: getBearingType with JNI signature ()I,
				// which means no arguments and an int result. _members looks up the method ID from
				// this key on first use and reuses it afterwards.
				const string __id = "getBearingType.()I";
			
				try {
					// The argument pointer is null because the Java method takes no parameters.
					// For a plain Railcar the call is dispatched virtually in Java. For a managed
					// subclass it is made non-virtually, so base.BearingType inside an override
					// reaches the Java implementation instead of re-entering the override.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as cb_getBearingType, but for getCarNumber: the field is filled
		/// once by its handler and held for Java callbacks.
		/// </summary>
		static Delegate cb_getCarNumber;
#pragma warning disable 0169
		static Delegate GetGetCarNumberHandler ()
		{
			if (cb_getCarNumber == null)
				cb_getCarNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCarNumber);
			return cb_getCarNumber;
		}

		/// <summary>
		/// Java reaches this callback only when the runtime class overrides getCarNumber. The value
		/// returned is whatever CarNumber yields on the wrapper, overridden or not.
		/// </summary>
		static int n_GetCarNumber (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CarNumber;
		}
#pragma warning restore 0169

		public virtual unsafe int CarNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getCarNumber' and count(parameter)=0]"
			[Register ("getCarNumber", "()I", "GetGetCarNumberHandler")]
			get {
				const string __id = "getCarNumber.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
			return cb_getLength;
		}

		/// <summary>
		/// Casts the wrapper to Railcar, so this callback serves only Railcar and its subclasses.
		/// The Length callbacks of the other two classes are separate static members.
		/// </summary>
		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Length;
		}
#pragma warning restore 0169

		public virtual unsafe int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
			
				try {
					// The int comes back from Java unchanged; no range check or unit conversion
					// happens here.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getNumberOfAxles;
#pragma warning disable 0169
		static Delegate GetGetNumberOfAxlesHandler ()
		{
			if (cb_getNumberOfAxles == null)
				cb_getNumberOfAxles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumberOfAxles);
			return cb_getNumberOfAxles;
		}

		static int n_GetNumberOfAxles (IntPtr jnienv, IntPtr native__this)
		{
			// Same bridging as the other Railcar callbacks: the borrowed reference goes in, and
			// the managed NumberOfAxles value goes out as the JNI int result.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NumberOfAxles;
		}
#pragma warning restore 0169

		public virtual unsafe int NumberOfAxles {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getNumberOfAxles' and count(parameter)=0]"
			[Register ("getNumberOfAxles", "()I", "GetGetNumberOfAxlesHandler")]
			get {
				const string __id = "getNumberOfAxles.()I";
			
				try {
					// Returns the Java getNumberOfAxles result as is, including zero or negative
					// values if Java produces them.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getPlatformId;
#pragma warning disable 0169
		static Delegate GetGetPlatformIdHandler ()
		{
			if (cb_getPlatformId == null)
				cb_getPlatformId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlatformId);
			return cb_getPlatformId;
		}

		static int n_GetPlatformId (IntPtr jnienv, IntPtr native__this)
		{
			// Reads PlatformId from the managed wrapper so that a managed override answers the
			// Java caller.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlatformId;
		}
#pragma warning restore 0169

		public virtual unsafe int PlatformId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getPlatformId' and count(parameter)=0]"
			[Register ("getPlatformId", "()I", "GetGetPlatformIdHandler")]
			get {
				const string __id = "getPlatformId.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getSide;
#pragma warning disable 0169
		static Delegate GetGetSideHandler ()
		{
			if (cb_getSide == null)
				cb_getSide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSide);
			return cb_getSide;
		}

		static int n_GetSide (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getSide call to the managed Side property on the Railcar wrapper.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Side;
		}
#pragma warning restore 0169

		public virtual unsafe int Side {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getSide' and count(parameter)=0]"
			[Register ("getSide", "()I", "GetGetSideHandler")]
			get {
				const string __id = "getSide.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getSpare;
#pragma warning disable 0169
		static Delegate GetGetSpareHandler ()
		{
			if (cb_getSpare == null)
				cb_getSpare = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSpare);
			return cb_getSpare;
		}

		static int n_GetSpare (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getSpare call to the managed Spare property. Like every callback
			// here, it relies on GetObject not taking ownership of native__this.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Railcar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Spare;
		}
#pragma warning restore 0169

		public virtual unsafe int Spare {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Railcar']/method[@name='getSpare' and count(parameter)=0]"
			[Register ("getSpare", "()I", "GetGetSpareHandler")]
			get {
				const string __id = "getSpare.()I";
			
				try {
					// This is the last Railcar getter. Like the others, it uses the method ID
					// cached in _members under its name.signature key.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Constructed from the JNI class name and typeof(Railcar). It is declared last, but as a
		/// static initializer it runs before any member above can read it. The cb_ fields have no
		/// initializers, so their order does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/Railcar", typeof (Railcar));
	}
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/RailcarCover", DoNotGenerateAcw=true)]
	public partial class RailcarCover : global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag
	{
		/// <summary>
		/// Handle of the Java RailcarCover class, taken from this class's own _members rather than
		/// from Railcar's or AeiTag's.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns RailcarCover's table, so inherited invocation code uses RailcarCover method IDs
		/// for instances of this class.
		/// </summary>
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
		/// Same wrapping constructor as Railcar's. The runtime calls it when a Java RailcarCover
		/// reference first needs a managed wrapper.
		/// </summary>
		protected RailcarCover (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegate for the only string-returning getter in RailcarCover. Its handler
		/// builds it with a Func whose return type is IntPtr instead of int.
		/// </summary>
		static Delegate cb_getAssocRailcarInitial;
#pragma warning disable 0169
		static Delegate GetGetAssocRailcarInitialHandler ()
		{
			if (cb_getAssocRailcarInitial == null)
				cb_getAssocRailcarInitial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssocRailcarInitial);
			return cb_getAssocRailcarInitial;
		}

		/// <summary>
		/// Unlike the int callbacks, the result here is a Java object reference, so the return type
		/// is IntPtr.
		/// </summary>
		static IntPtr n_GetAssocRailcarInitial (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewString turns the managed AssocRailcarInitial value into a new Java string
			// local reference. That reference is handed back to the Java caller as the method's
			// return value.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AssocRailcarInitial);
		}
#pragma warning restore 0169

		public virtual unsafe string AssocRailcarInitial {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getAssocRailcarInitial' and count(parameter)=0]"
			[Register ("getAssocRailcarInitial", "()Ljava/lang/String;", "GetGetAssocRailcarInitialHandler")]
			get {
				// The signature ()Ljava/lang/String; marks a String result. That is why this
				// getter goes through InvokeVirtualObjectMethod rather than an Int32 invoke.
				const string __id = "getAssocRailcarInitial.()Ljava/lang/String;";
			
				try {
					// The returned reference's handle is converted with TransferLocalRef, so
					// GetString deletes the local reference after building the managed string.
					// Without that, every read would leave a local reference alive until the JNI
					// frame ends.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getAssocRailcarNum;
#pragma warning disable 0169
		static Delegate GetGetAssocRailcarNumHandler ()
		{
			if (cb_getAssocRailcarNum == null)
				cb_getAssocRailcarNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAssocRailcarNum);
			return cb_getAssocRailcarNum;
		}

		static int n_GetAssocRailcarNum (IntPtr jnienv, IntPtr native__this)
		{
			// Paired with AssocRailcarInitial, but this value is an int and goes through the plain
			// int path, with no string conversion.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AssocRailcarNum;
		}
#pragma warning restore 0169

		public virtual unsafe int AssocRailcarNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getAssocRailcarNum' and count(parameter)=0]"
			[Register ("getAssocRailcarNum", "()I", "GetGetAssocRailcarNumHandler")]
			get {
				const string __id = "getAssocRailcarNum.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getCoverType;
#pragma warning disable 0169
		static Delegate GetGetCoverTypeHandler ()
		{
			if (cb_getCoverType == null)
				cb_getCoverType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCoverType);
			return cb_getCoverType;
		}

		static int n_GetCoverType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns CoverType from the wrapper. Any managed override therefore decides what the
			// Java caller receives.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CoverType;
		}
#pragma warning restore 0169

		public virtual unsafe int CoverType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getCoverType' and count(parameter)=0]"
			[Register ("getCoverType", "()I", "GetGetCoverTypeHandler")]
			get {
				const string __id = "getCoverType.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getDateBuilt;
#pragma warning disable 0169
		static Delegate GetGetDateBuiltHandler ()
		{
			if (cb_getDateBuilt == null)
				cb_getDateBuilt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDateBuilt);
			return cb_getDateBuilt;
		}

		static int n_GetDateBuilt (IntPtr jnienv, IntPtr native__this)
		{
			// DateBuilt is carried as a raw int across JNI in both directions. No date parsing or
			// conversion happens in this class.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DateBuilt;
		}
#pragma warning restore 0169

		public virtual unsafe int DateBuilt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getDateBuilt' and count(parameter)=0]"
			[Register ("getDateBuilt", "()I", "GetGetDateBuiltHandler")]
			get {
				const string __id = "getDateBuilt.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getEquipmentNumber;
#pragma warning disable 0169
		static Delegate GetGetEquipmentNumberHandler ()
		{
			if (cb_getEquipmentNumber == null)
				cb_getEquipmentNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEquipmentNumber);
			return cb_getEquipmentNumber;
		}

		static int n_GetEquipmentNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getEquipmentNumber call to the managed EquipmentNumber value.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EquipmentNumber;
		}
#pragma warning restore 0169

		public virtual unsafe int EquipmentNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getEquipmentNumber' and count(parameter)=0]"
			[Register ("getEquipmentNumber", "()I", "GetGetEquipmentNumberHandler")]
			get {
				const string __id = "getEquipmentNumber.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getFitting;
#pragma warning disable 0169
		static Delegate GetGetFittingHandler ()
		{
			if (cb_getFitting == null)
				cb_getFitting = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFitting);
			return cb_getFitting;
		}

		static int n_GetFitting (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getFitting call to the managed Fitting property on the RailcarCover
			// wrapper.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Fitting;
		}
#pragma warning restore 0169

		public virtual unsafe int Fitting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getFitting' and count(parameter)=0]"
			[Register ("getFitting", "()I", "GetGetFittingHandler")]
			get {
				const string __id = "getFitting.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getInsulation;
#pragma warning disable 0169
		static Delegate GetGetInsulationHandler ()
		{
			if (cb_getInsulation == null)
				cb_getInsulation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInsulation);
			return cb_getInsulation;
		}

		static int n_GetInsulation (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getInsulation call to the managed Insulation property.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Insulation;
		}
#pragma warning restore 0169

		public virtual unsafe int Insulation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getInsulation' and count(parameter)=0]"
			[Register ("getInsulation", "()I", "GetGetInsulationHandler")]
			get {
				const string __id = "getInsulation.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is separate from Railcar's cb_getLength. Static fields belong to each class, so
		/// RailcarCover builds its own delegate, bound to its own n_GetLength, which casts to
		/// RailcarCover.
		/// </summary>
		static Delegate cb_getLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
			return cb_getLength;
		}

		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Length;
		}
#pragma warning restore 0169

		public virtual unsafe int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// RailcarCover keeps its own Side callback as well. A Java override of getSide in a
		/// RailcarCover subclass is routed here, not to Railcar's handler.
		/// </summary>
		static Delegate cb_getSide;
#pragma warning disable 0169
		static Delegate GetGetSideHandler ()
		{
			if (cb_getSide == null)
				cb_getSide = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSide);
			return cb_getSide;
		}

		static int n_GetSide (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.RailcarCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Side;
		}
#pragma warning restore 0169

		public virtual unsafe int Side {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='RailcarCover']/method[@name='getSide' and count(parameter)=0]"
			[Register ("getSide", "()I", "GetGetSideHandler")]
			get {
				const string __id = "getSide.()I";
			
				try {
					// The last RailcarCover getter. It makes the same virtual or non-virtual
					// choice described for Railcar's getters.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Constructed from the JNI name of RailcarCover. Every RailcarCover member above resolves
		/// its class handle and method IDs through this instance only.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/RailcarCover", typeof (RailcarCover));
	}
	[global::Android.Runtime.Register ("com/calmeza/idengine/rfid/aei/Trailer", DoNotGenerateAcw=true)]
	public partial class Trailer : global::Com.Calmeza.Idengine.Rfid.Aei.AeiTag
	{
		/// <summary>
		/// Handle of the Java Trailer class from Trailer's own _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies Trailer's table to the shared invocation code, so method lookups for Trailer
		/// instances use the Trailer Java class.
		/// </summary>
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
		/// Wraps an existing Java Trailer reference, honoring transfer in the same way as the other
		/// two classes.
		/// </summary>
		protected Trailer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Callback delegate for getForwardExtension, created lazily by its handler and kept for
		/// Java callbacks.
		/// </summary>
		static Delegate cb_getForwardExtension;
#pragma warning disable 0169
		static Delegate GetGetForwardExtensionHandler ()
		{
			if (cb_getForwardExtension == null)
				cb_getForwardExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetForwardExtension);
			return cb_getForwardExtension;
		}

		static int n_GetForwardExtension (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getForwardExtension call to the managed ForwardExtension value,
			// borrowing native__this without taking ownership.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ForwardExtension;
		}
#pragma warning restore 0169

		public virtual unsafe int ForwardExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getForwardExtension' and count(parameter)=0]"
			[Register ("getForwardExtension", "()I", "GetGetForwardExtensionHandler")]
			get {
				const string __id = "getForwardExtension.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getHeight call to the managed Height property on the Trailer
			// wrapper.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Height;
		}
#pragma warning restore 0169

		public virtual unsafe int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Trailer's own Length delegate, independent of the Length delegates in Railcar and
		/// RailcarCover.
		/// </summary>
		static Delegate cb_getLength;
#pragma warning disable 0169
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLength);
			return cb_getLength;
		}

		static int n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Length;
		}
#pragma warning restore 0169

		public virtual unsafe int Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()I", "GetGetLengthHandler")]
			get {
				const string __id = "getLength.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getTandemWidth;
#pragma warning disable 0169
		static Delegate GetGetTandemWidthHandler ()
		{
			if (cb_getTandemWidth == null)
				cb_getTandemWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTandemWidth);
			return cb_getTandemWidth;
		}

		static int n_GetTandemWidth (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getTandemWidth call to the managed TandemWidth property.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TandemWidth;
		}
#pragma warning restore 0169

		public virtual unsafe int TandemWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getTandemWidth' and count(parameter)=0]"
			[Register ("getTandemWidth", "()I", "GetGetTandemWidthHandler")]
			get {
				const string __id = "getTandemWidth.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getTareWeight;
#pragma warning disable 0169
		static Delegate GetGetTareWeightHandler ()
		{
			if (cb_getTareWeight == null)
				cb_getTareWeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTareWeight);
			return cb_getTareWeight;
		}

		static int n_GetTareWeight (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getTareWeight call to the managed TareWeight property, returning
			// the int unchanged.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TareWeight;
		}
#pragma warning restore 0169

		public virtual unsafe int TareWeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getTareWeight' and count(parameter)=0]"
			[Register ("getTareWeight", "()I", "GetGetTareWeightHandler")]
			get {
				const string __id = "getTareWeight.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getTrailerNumber;
#pragma warning disable 0169
		static Delegate GetGetTrailerNumberHandler ()
		{
			if (cb_getTrailerNumber == null)
				cb_getTrailerNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrailerNumber);
			return cb_getTrailerNumber;
		}

		/// <summary>
		/// Trailer's only string callback. Like AssocRailcarInitial in RailcarCover, it returns a
		/// Java object reference as IntPtr.
		/// </summary>
		static IntPtr n_GetTrailerNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed TrailerNumber into a new Java string local reference for the
			// Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TrailerNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string TrailerNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getTrailerNumber' and count(parameter)=0]"
			[Register ("getTrailerNumber", "()Ljava/lang/String;", "GetGetTrailerNumberHandler")]
			get {
				const string __id = "getTrailerNumber.()Ljava/lang/String;";
			
				try {
					// As with AssocRailcarInitial, TransferLocalRef makes GetString release the
					// local reference once the managed string is built.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTypeDetail;
#pragma warning disable 0169
		static Delegate GetGetTypeDetailHandler ()
		{
			if (cb_getTypeDetail == null)
				cb_getTypeDetail = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTypeDetail);
			return cb_getTypeDetail;
		}

		static int n_GetTypeDetail (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getTypeDetail call to the managed TypeDetail property.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TypeDetail;
		}
#pragma warning restore 0169

		public virtual unsafe int TypeDetail {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getTypeDetail' and count(parameter)=0]"
			[Register ("getTypeDetail", "()I", "GetGetTypeDetailHandler")]
			get {
				const string __id = "getTypeDetail.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges the Java getWidth call to the managed Width property on the Trailer wrapper.
			return global::Java.Lang.Object.GetObject<Com.Calmeza.Idengine.Rfid.Aei.Trailer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Width;
		}
#pragma warning restore 0169

		public virtual unsafe int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.calmeza.idengine.rfid.aei']/class[@name='Trailer']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
			
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Constructed from the JNI name of Trailer. It is shared by every Trailer member above,
		/// and its static initializer runs before any of them is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calmeza/idengine/rfid/aei/Trailer", typeof (Trailer));
	}
}
