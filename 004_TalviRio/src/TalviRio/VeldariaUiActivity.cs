/*
 * Binds the Java class com/dratanex/api/VeldariaUiActivity, an Activity subclass, and its nested
 * StartActivityWithTransitionCompletion interface so that C# code can call into it and also
 * subclass it. A call from C# goes through a public virtual member. That member looks up and
 * caches a JNI method ID, packs any arguments into a stack-allocated JValue array, and calls the
 * Java method either virtually or nonvirtually on this class. A call from Java into a managed
 * override arrives through a static n_ method, whose delegate a Get...Handler method supplies; the
 * n_ method finds the managed peer and calls the virtual member. Method IDs and delegates sit in
 * static fields, filled on first use and shared by all instances.
 */
namespace TalviRio
{
	using System;
	using Android.Runtime;

	/// <summary>
	/// Managed peer of the Java class com/dratanex/api/VeldariaUiActivity. DoNotGenerateAcw=true
	/// means no Java wrapper is emitted for this type itself, because the Java class already
	/// exists; managed subclasses still get their own. Every member forwards to the Java method
	/// named in its Register attribute, and a subclass override is reached from Java through the
	/// handler named there.
	/// </summary>
	[global::Android.Runtime.Register ("com/dratanex/api/VeldariaUiActivity", DoNotGenerateAcw=true)]
	public abstract class VeldariaUiActivity : global::Android.App.Activity, global::TalviRio.UgiUiUtil.IUiDelegate {
		/// <summary>
		/// Cache for this type's Java class reference. It stays IntPtr.Zero until class_ref is
		/// first read. The new modifier hides the base Activity member of the same name, so lookups
		/// here resolve com/dratanex/api/VeldariaUiActivity instead of android/app/Activity.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The property passes java_class_handle by ref. The first read makes FindClass resolve the
		/// class and store the reference in that field, and later reads return the stored value.
		/// Every GetMethodID call below starts from this property, so any member's first use also
		/// triggers this lookup if no earlier member has.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratanex/api/VeldariaUiActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls in every member below target this class. Because it is
		/// VeldariaUiActivity's own class and not a subclass wrapper, a managed override that calls
		/// base reaches the Java body written in VeldariaUiActivity.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object's type is exactly
		/// VeldariaUiActivity, and a plain virtual JNI call is made. Any other type is a managed
		/// subclass, and that case takes the nonvirtual path through ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VeldariaUiActivity); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether this peer takes over the given JNI reference or only copies it. No Java
		/// constructor runs on this path.
		/// </summary>
		protected VeldariaUiActivity (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor. It stays IntPtr.Zero until the
		/// constructor below needs it for an instance whose type is exactly this class.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public VeldariaUiActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the object was created on the Java side first and
			// the runtime built this peer around it. Returning here keeps a second Java object
			// from being made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass has its own Java wrapper class, so the Java object is created
			// from GetType() with the "()V" signature and not from class_ref. If a plain
			// VeldariaUiActivity were created instead, Java-side calls to overridden methods would
			// not reach the subclass's managed overrides.
			if (GetType () != typeof (VeldariaUiActivity)) {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// TransferLocalRef lets SetHandle take that reference over and release the local
				// one, so this peer owns its handle before any Java constructor code runs.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The constructor runs only after SetHandle has registered the handle. As a
				// result, any managed callback made from inside the Java constructor finds this
				// peer and not a new one.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This path is for an instance whose type is exactly VeldariaUiActivity. The "<init>"
			// method ID is resolved once, cached in id_ctor, and then used with class_ref for both
			// the allocation and the constructor call.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate that GetGetContextHandler returns. Because the field is static,
		/// every registration shares one delegate, and the delegate stays reachable for as long as
		/// the class is loaded. Each cb_ field below plays the same role for its own member.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Context getter names this method as the handler for
		/// getContext. In the shown code it is reached only through that name and never by a direct
		/// call; the other Get...Handler methods are reached the same way.
		/// JNINativeWrapper.CreateDelegate wraps n_GetContext so that it can serve as the native
		/// entry point Java calls.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java-to-managed entry for getContext on a managed subclass. native__this belongs to the
		/// calling Java frame, so GetObject uses DoNotTransfer to find the existing managed peer
		/// without taking ownership. ToLocalJniHandle then returns a new local reference that Java
		/// receives as the method result.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static IntPtr id_getContext;
		public virtual unsafe global::Android.Content.Context Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				// The ID is stored in a static field, so getContext is looked up once and the
				// result is shared by every instance and every subclass.
				if (id_getContext == IntPtr.Zero)
					id_getContext = JNIEnv.GetMethodID (class_ref, "getContext", "()Landroid/content/Context;");
				// For a managed subclass, a virtual call would reach the subclass's Java wrapper.
				// That wrapper calls back into the managed override through n_GetContext, and an
				// override that reads base.Context would land here again and loop. The nonvirtual
				// call on ThresholdClass runs VeldariaUiActivity's own getContext and ends that
				// cycle. The same split appears in every member below.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getContext), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataPassedIn;
#pragma warning disable 0169
		static Delegate GetGetDataPassedInHandler ()
		{
			if (cb_getDataPassedIn == null)
				cb_getDataPassedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataPassedIn);
			return cb_getDataPassedIn;
		}

		/// <summary>
		/// Returns to Java whatever the managed DataPassedIn yields. If a subclass override returns
		/// a managed object, Java receives a new local reference to that object's Java handle.
		/// </summary>
		static IntPtr n_GetDataPassedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataPassedIn);
		}
#pragma warning restore 0169

		static IntPtr id_getDataPassedIn;
		/// <summary>
		/// Typed as Java.Lang.Object because the Java getter's signature returns java.lang.Object.
		/// A caller that expects a specific type must convert the result itself, because this
		/// property does not check it.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object DataPassedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='getDataPassedIn' and count(parameter)=0]"
			[Register ("getDataPassedIn", "()Ljava/lang/Object;", "GetGetDataPassedInHandler")]
			get {
				if (id_getDataPassedIn == IntPtr.Zero)
					id_getDataPassedIn = JNIEnv.GetMethodID (class_ref, "getDataPassedIn", "()Ljava/lang/Object;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject
				// either reuse an existing peer for that Java object or create a wrapper, and then
				// release the local reference, so repeated reads do not pile up local references.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getDataPassedIn), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDataPassedIn), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and the setter of DisplayDialogIfDisconnected each get their own cb_ field,
		/// handler and n_ method, because Java sees them as two separate methods:
		/// isDisplayDialogIfDisconnected "()Z" and setDisplayDialogIfDisconnected "(Z)V".
		/// </summary>
		static Delegate cb_isDisplayDialogIfDisconnected;
#pragma warning disable 0169
		static Delegate GetIsDisplayDialogIfDisconnectedHandler ()
		{
			if (cb_isDisplayDialogIfDisconnected == null)
				cb_isDisplayDialogIfDisconnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplayDialogIfDisconnected);
			return cb_isDisplayDialogIfDisconnected;
		}

		/// <summary>
		/// A managed override of the getter answers here when Java calls
		/// isDisplayDialogIfDisconnected on a managed subclass. The bool it returns goes back to
		/// Java as a jboolean.
		/// </summary>
		static bool n_IsDisplayDialogIfDisconnected (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayDialogIfDisconnected;
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayDialogIfDisconnected_Z;
#pragma warning disable 0169
		static Delegate GetSetDisplayDialogIfDisconnected_ZHandler ()
		{
			if (cb_setDisplayDialogIfDisconnected_Z == null)
				cb_setDisplayDialogIfDisconnected_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayDialogIfDisconnected_Z);
			return cb_setDisplayDialogIfDisconnected_Z;
		}

		/// <summary>
		/// The jboolean from Java arrives as p0 and is assigned through the property. Because the
		/// assignment goes through the property, a subclass that overrides the setter sees the
		/// value, and when that setter calls base the value travels back to Java nonvirtually.
		/// </summary>
		static void n_SetDisplayDialogIfDisconnected_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayDialogIfDisconnected = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Two IDs are kept because the Java getter and setter are separate methods. Each one is
		/// looked up lazily by its own accessor, so reading the property does not resolve the
		/// setter's ID.
		/// </summary>
		static IntPtr id_isDisplayDialogIfDisconnected;
		static IntPtr id_setDisplayDialogIfDisconnected_Z;
		public virtual unsafe bool DisplayDialogIfDisconnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='isDisplayDialogIfDisconnected' and count(parameter)=0]"
			[Register ("isDisplayDialogIfDisconnected", "()Z", "GetIsDisplayDialogIfDisconnectedHandler")]
			get {
				if (id_isDisplayDialogIfDisconnected == IntPtr.Zero)
					id_isDisplayDialogIfDisconnected = JNIEnv.GetMethodID (class_ref, "isDisplayDialogIfDisconnected", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayDialogIfDisconnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isDisplayDialogIfDisconnected);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='setDisplayDialogIfDisconnected' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDisplayDialogIfDisconnected", "(Z)V", "GetSetDisplayDialogIfDisconnected_ZHandler")]
			set {
				if (id_setDisplayDialogIfDisconnected_Z == IntPtr.Zero)
					id_setDisplayDialogIfDisconnected_Z = JNIEnv.GetMethodID (class_ref, "setDisplayDialogIfDisconnected", "(Z)V");
				// The argument array holds one slot and lives on the stack only for this call. new
				// JValue(value) stores the bool as a JNI boolean, which matches the Z in the
				// "(Z)V" signature passed to GetMethodID.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDisplayDialogIfDisconnected_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDisplayDialogIfDisconnected_Z, __args);
			}
		}

		static Delegate cb_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory;
#pragma warning disable 0169
		static Delegate GetIsDisplayDialogIfDisconnectedEvenIfNotRunningInventoryHandler ()
		{
			if (cb_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory == null)
				cb_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplayDialogIfDisconnectedEvenIfNotRunningInventory);
			return cb_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory;
		}

		/// <summary>
		/// Same entry shape as n_IsDisplayDialogIfDisconnected, but it reads the separate Java
		/// property whose name ends in EvenIfNotRunningInventory. Nothing in this class ties the
		/// two booleans together; each one forwards to its own Java getter and setter.
		/// </summary>
		static bool n_IsDisplayDialogIfDisconnectedEvenIfNotRunningInventory (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayDialogIfDisconnectedEvenIfNotRunningInventory;
		}
#pragma warning restore 0169

		static Delegate cb_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z;
#pragma warning disable 0169
		static Delegate GetSetDisplayDialogIfDisconnectedEvenIfNotRunningInventory_ZHandler ()
		{
			if (cb_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z == null)
				cb_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z);
			return cb_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z;
		}

		/// <summary>
		/// Assigns the value Java passed to the managed property, so an overriding setter in a
		/// subclass runs before any call back into Java.
		/// </summary>
		static void n_SetDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayDialogIfDisconnectedEvenIfNotRunningInventory = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory;
		static IntPtr id_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z;
		/// <summary>
		/// Follows the getter/setter pair pattern of DisplayDialogIfDisconnected, with its own pair
		/// of cached IDs. The Java side decides whether the two flags interact; this binding only
		/// passes values through.
		/// </summary>
		public virtual unsafe bool DisplayDialogIfDisconnectedEvenIfNotRunningInventory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='isDisplayDialogIfDisconnectedEvenIfNotRunningInventory' and count(parameter)=0]"
			[Register ("isDisplayDialogIfDisconnectedEvenIfNotRunningInventory", "()Z", "GetIsDisplayDialogIfDisconnectedEvenIfNotRunningInventoryHandler")]
			get {
				if (id_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory == IntPtr.Zero)
					id_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory = JNIEnv.GetMethodID (class_ref, "isDisplayDialogIfDisconnectedEvenIfNotRunningInventory", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isDisplayDialogIfDisconnectedEvenIfNotRunningInventory);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='setDisplayDialogIfDisconnectedEvenIfNotRunningInventory' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDisplayDialogIfDisconnectedEvenIfNotRunningInventory", "(Z)V", "GetSetDisplayDialogIfDisconnectedEvenIfNotRunningInventory_ZHandler")]
			set {
				if (id_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z == IntPtr.Zero)
					id_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z = JNIEnv.GetMethodID (class_ref, "setDisplayDialogIfDisconnectedEvenIfNotRunningInventory", "(Z)V");
				// One JValue slot carries the bool in the position of the single Z parameter. The
				// array is released when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDisplayDialogIfDisconnectedEvenIfNotRunningInventory_Z, __args);
			}
		}

		static Delegate cb_isActive;
#pragma warning disable 0169
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Java calls this when isActive is invoked on a managed subclass. The result comes from
		/// the managed IsActive, so an override changes what Java sees.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActive;
		}
#pragma warning restore 0169

		static IntPtr id_isActive;
		/// <summary>
		/// Only a getter is bound. The property has no setter in C#, so subclasses can override how
		/// it is read but cannot assign it.
		/// </summary>
		public virtual unsafe bool IsActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='isActive' and count(parameter)=0]"
			[Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				if (id_isActive == IntPtr.Zero)
					id_isActive = JNIEnv.GetMethodID (class_ref, "isActive", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isActive);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isActive);
			}
		}

		static Delegate cb_getTextColorOnThemeColor;
#pragma warning disable 0169
		static Delegate GetGetTextColorOnThemeColorHandler ()
		{
			if (cb_getTextColorOnThemeColor == null)
				cb_getTextColorOnThemeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextColorOnThemeColor);
			return cb_getTextColorOnThemeColor;
		}

		/// <summary>
		/// The int returned by the managed getter goes back to Java unchanged as a JNI int ("()I").
		/// </summary>
		static int n_GetTextColorOnThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextColorOnThemeColor;
		}
#pragma warning restore 0169

		static Delegate cb_setTextColorOnThemeColor_I;
#pragma warning disable 0169
		static Delegate GetSetTextColorOnThemeColor_IHandler ()
		{
			if (cb_setTextColorOnThemeColor_I == null)
				cb_setTextColorOnThemeColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorOnThemeColor_I);
			return cb_setTextColorOnThemeColor_I;
		}

		/// <summary>
		/// The JNI int from Java is assigned through the property, so a setter override in a
		/// subclass receives the value first.
		/// </summary>
		static void n_SetTextColorOnThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextColorOnThemeColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTextColorOnThemeColor;
		static IntPtr id_setTextColorOnThemeColor_I;
		/// <summary>
		/// An int property with both a getter and a setter. The value crosses JNI as a 32-bit int
		/// in both directions with no conversion, so any color packing is up to the Java side.
		/// </summary>
		public virtual unsafe int TextColorOnThemeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='getTextColorOnThemeColor' and count(parameter)=0]"
			[Register ("getTextColorOnThemeColor", "()I", "GetGetTextColorOnThemeColorHandler")]
			get {
				if (id_getTextColorOnThemeColor == IntPtr.Zero)
					id_getTextColorOnThemeColor = JNIEnv.GetMethodID (class_ref, "getTextColorOnThemeColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTextColorOnThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getTextColorOnThemeColor);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='setTextColorOnThemeColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextColorOnThemeColor", "(I)V", "GetSetTextColorOnThemeColor_IHandler")]
			set {
				if (id_setTextColorOnThemeColor_I == IntPtr.Zero)
					id_setTextColorOnThemeColor_I = JNIEnv.GetMethodID (class_ref, "setTextColorOnThemeColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTextColorOnThemeColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTextColorOnThemeColor_I, __args);
			}
		}

		static Delegate cb_getThemeColor;
#pragma warning disable 0169
		static Delegate GetGetThemeColorHandler ()
		{
			if (cb_getThemeColor == null)
				cb_getThemeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetThemeColor);
			return cb_getThemeColor;
		}

		/// <summary>
		/// Forwards Java's getThemeColor call on a managed subclass to the managed ThemeColor
		/// getter.
		/// </summary>
		static int n_GetThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThemeColor;
		}
#pragma warning restore 0169

		static Delegate cb_setThemeColor_I;
#pragma warning disable 0169
		static Delegate GetSetThemeColor_IHandler ()
		{
			if (cb_setThemeColor_I == null)
				cb_setThemeColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThemeColor_I);
			return cb_setThemeColor_I;
		}

		static void n_SetThemeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ThemeColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getThemeColor;
		static IntPtr id_setThemeColor_I;
		/// <summary>
		/// Same int getter/setter pattern as TextColorOnThemeColor, bound to the Java methods
		/// getThemeColor and setThemeColor.
		/// </summary>
		public virtual unsafe int ThemeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='getThemeColor' and count(parameter)=0]"
			[Register ("getThemeColor", "()I", "GetGetThemeColorHandler")]
			get {
				if (id_getThemeColor == IntPtr.Zero)
					id_getThemeColor = JNIEnv.GetMethodID (class_ref, "getThemeColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getThemeColor);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='setThemeColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setThemeColor", "(I)V", "GetSetThemeColor_IHandler")]
			set {
				if (id_setThemeColor_I == IntPtr.Zero)
					id_setThemeColor_I = JNIEnv.GetMethodID (class_ref, "setThemeColor", "(I)V");
				// The argument array is built fresh on every set. The JValue copies value, so
				// later changes to the C# variable do not affect the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setThemeColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setThemeColor_I, __args);
			}
		}

		static Delegate cb_getUiTextColorOnThemeColor;
#pragma warning disable 0169
		static Delegate GetGetUiTextColorOnThemeColorHandler ()
		{
			if (cb_getUiTextColorOnThemeColor == null)
				cb_getUiTextColorOnThemeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUiTextColorOnThemeColor);
			return cb_getUiTextColorOnThemeColor;
		}

		/// <summary>
		/// Java's getUiTextColorOnThemeColor on a managed subclass lands here and reads the managed
		/// override.
		/// </summary>
		static int n_GetUiTextColorOnThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UiTextColorOnThemeColor;
		}
#pragma warning restore 0169

		static IntPtr id_getUiTextColorOnThemeColor;
		/// <summary>
		/// Unlike TextColorOnThemeColor, only a getter is bound here. The Java class's own code
		/// decides what this value is; the binding only forwards the read.
		/// </summary>
		public virtual unsafe int UiTextColorOnThemeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='getUiTextColorOnThemeColor' and count(parameter)=0]"
			[Register ("getUiTextColorOnThemeColor", "()I", "GetGetUiTextColorOnThemeColorHandler")]
			get {
				if (id_getUiTextColorOnThemeColor == IntPtr.Zero)
					id_getUiTextColorOnThemeColor = JNIEnv.GetMethodID (class_ref, "getUiTextColorOnThemeColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUiTextColorOnThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getUiTextColorOnThemeColor);
			}
		}

		static Delegate cb_getUiThemeColor;
#pragma warning disable 0169
		static Delegate GetGetUiThemeColorHandler ()
		{
			if (cb_getUiThemeColor == null)
				cb_getUiThemeColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUiThemeColor);
			return cb_getUiThemeColor;
		}

		static int n_GetUiThemeColor (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UiThemeColor;
		}
#pragma warning restore 0169

		static IntPtr id_getUiThemeColor;
		/// <summary>
		/// Get-only int property bound to getUiThemeColor. It follows the same dispatch rule as the
		/// other getters.
		/// </summary>
		public virtual unsafe int UiThemeColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='getUiThemeColor' and count(parameter)=0]"
			[Register ("getUiThemeColor", "()I", "GetGetUiThemeColorHandler")]
			get {
				if (id_getUiThemeColor == IntPtr.Zero)
					id_getUiThemeColor = JNIEnv.GetMethodID (class_ref, "getUiThemeColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUiThemeColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getUiThemeColor);
			}
		}

		static Delegate cb_backButtonPressed;
#pragma warning disable 0169
		static Delegate GetBackButtonPressedHandler ()
		{
			if (cb_backButtonPressed == null)
				cb_backButtonPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BackButtonPressed);
			return cb_backButtonPressed;
		}

		/// <summary>
		/// No arguments need converting, so this n_ method only finds the peer and calls the
		/// managed BackButtonPressed. An override therefore replaces the Java behavior unless it
		/// calls base.
		/// </summary>
		static void n_BackButtonPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackButtonPressed ();
		}
#pragma warning restore 0169

		static IntPtr id_backButtonPressed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='backButtonPressed' and count(parameter)=0]"
		[Register ("backButtonPressed", "()V", "GetBackButtonPressedHandler")]
		public virtual unsafe void BackButtonPressed ()
		{
			if (id_backButtonPressed == IntPtr.Zero)
				id_backButtonPressed = JNIEnv.GetMethodID (class_ref, "backButtonPressed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_backButtonPressed);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_backButtonPressed);
		}

		static Delegate cb_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_;
#pragma warning disable 0169
		static Delegate GetConfigureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_Handler ()
		{
			if (cb_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_ == null)
				cb_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_);
			return cb_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_;
		}

		/// <summary>
		/// native_p0 is the Java argument reference owned by the caller's frame, so it is wrapped
		/// with DoNotTransfer. The managed VeldariaTitleView built or found here must not release
		/// that reference.
		/// </summary>
		static void n_ConfigureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.VeldariaTitleView p0 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaTitleView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureTitleViewNavigation (p0);
		}
#pragma warning restore 0169

		static IntPtr id_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='configureTitleViewNavigation' and count(parameter)=1 and parameter[1][@type='com.dratanex.api.VeldariaTitleView']]"
		[Register ("configureTitleViewNavigation", "(Lcom/dratanex/api/VeldariaTitleView;)V", "GetConfigureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_Handler")]
		public virtual unsafe void ConfigureTitleViewNavigation (global::TalviRio.VeldariaTitleView p0)
		{
			if (id_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_ == IntPtr.Zero)
				id_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_ = JNIEnv.GetMethodID (class_ref, "configureTitleViewNavigation", "(Lcom/dratanex/api/VeldariaTitleView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_configureTitleViewNavigation_Lcom_dratanex_api_VeldariaTitleView_, __args);
		}

		static Delegate cb_connectionStateChanged;
#pragma warning disable 0169
		static Delegate GetConnectionStateChangedHandler ()
		{
			if (cb_connectionStateChanged == null)
				cb_connectionStateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectionStateChanged);
			return cb_connectionStateChanged;
		}

		/// <summary>
		/// Java's connectionStateChanged on a managed subclass ends up in the managed override.
		/// That override is where a subclass reacts to the event, and it calls base to keep the
		/// Java behavior.
		/// </summary>
		static void n_ConnectionStateChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionStateChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_connectionStateChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='connectionStateChanged' and count(parameter)=0]"
		[Register ("connectionStateChanged", "()V", "GetConnectionStateChangedHandler")]
		public virtual unsafe void ConnectionStateChanged ()
		{
			if (id_connectionStateChanged == IntPtr.Zero)
				id_connectionStateChanged = JNIEnv.GetMethodID (class_ref, "connectionStateChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_connectionStateChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_connectionStateChanged);
		}

		static Delegate cb_disconnectedDialogCancelled;
#pragma warning disable 0169
		static Delegate GetDisconnectedDialogCancelledHandler ()
		{
			if (cb_disconnectedDialogCancelled == null)
				cb_disconnectedDialogCancelled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectedDialogCancelled);
			return cb_disconnectedDialogCancelled;
		}

		/// <summary>
		/// Same no-argument forwarding as n_ConnectionStateChanged, but for
		/// disconnectedDialogCancelled.
		/// </summary>
		static void n_DisconnectedDialogCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectedDialogCancelled ();
		}
#pragma warning restore 0169

		static IntPtr id_disconnectedDialogCancelled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='disconnectedDialogCancelled' and count(parameter)=0]"
		[Register ("disconnectedDialogCancelled", "()V", "GetDisconnectedDialogCancelledHandler")]
		public virtual unsafe void DisconnectedDialogCancelled ()
		{
			if (id_disconnectedDialogCancelled == IntPtr.Zero)
				id_disconnectedDialogCancelled = JNIEnv.GetMethodID (class_ref, "disconnectedDialogCancelled", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disconnectedDialogCancelled);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_disconnectedDialogCancelled);
		}

		static Delegate cb_finish_Ljava_lang_Runnable_;
#pragma warning disable 0169
		static Delegate GetFinish_Ljava_lang_Runnable_Handler ()
		{
			if (cb_finish_Ljava_lang_Runnable_ == null)
				cb_finish_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Finish_Ljava_lang_Runnable_);
			return cb_finish_Ljava_lang_Runnable_;
		}

		/// <summary>
		/// A Java Runnable passed in is exposed as IRunnable. If the Java object has a managed
		/// peer, that peer is returned. Otherwise GetObject builds a wrapper for it. Either way,
		/// DoNotTransfer leaves the caller's reference alone.
		/// </summary>
		static void n_Finish_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IRunnable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Finish (p0);
		}
#pragma warning restore 0169

		static IntPtr id_finish_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='finish' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("finish", "(Ljava/lang/Runnable;)V", "GetFinish_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Finish (global::Java.Lang.IRunnable p0)
		{
			if (id_finish_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_finish_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "finish", "(Ljava/lang/Runnable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_finish_Ljava_lang_Runnable_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_finish_Ljava_lang_Runnable_, __args);
		}

		static Delegate cb_goBack;
#pragma warning disable 0169
		static Delegate GetGoBackHandler ()
		{
			if (cb_goBack == null)
				cb_goBack = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoBack);
			return cb_goBack;
		}

		/// <summary>
		/// Forwards goBack from Java to the managed GoBack.
		/// </summary>
		static void n_GoBack (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GoBack ();
		}
#pragma warning restore 0169

		static IntPtr id_goBack;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='goBack' and count(parameter)=0]"
		[Register ("goBack", "()V", "GetGoBackHandler")]
		public virtual unsafe void GoBack ()
		{
			if (id_goBack == IntPtr.Zero)
				id_goBack = JNIEnv.GetMethodID (class_ref, "goBack", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goBack);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_goBack);
		}

		static Delegate cb_goBackWithData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGoBackWithData_Ljava_lang_Object_Handler ()
		{
			if (cb_goBackWithData_Ljava_lang_Object_ == null)
				cb_goBackWithData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GoBackWithData_Ljava_lang_Object_);
			return cb_goBackWithData_Ljava_lang_Object_;
		}

		/// <summary>
		/// The data argument is typed as plain java.lang.Object on both sides and passed through
		/// untouched. The managed override receives it as Java.Lang.Object.
		/// </summary>
		static void n_GoBackWithData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GoBackWithData (p0);
		}
#pragma warning restore 0169

		static IntPtr id_goBackWithData_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='goBackWithData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("goBackWithData", "(Ljava/lang/Object;)V", "GetGoBackWithData_Ljava_lang_Object_Handler")]
		public virtual unsafe void GoBackWithData (global::Java.Lang.Object p0)
		{
			if (id_goBackWithData_Ljava_lang_Object_ == IntPtr.Zero)
				id_goBackWithData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "goBackWithData", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goBackWithData_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_goBackWithData_Ljava_lang_Object_, __args);
		}

		static Delegate cb_inventoryStateChanged;
#pragma warning disable 0169
		static Delegate GetInventoryStateChangedHandler ()
		{
			if (cb_inventoryStateChanged == null)
				cb_inventoryStateChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InventoryStateChanged);
			return cb_inventoryStateChanged;
		}

		/// <summary>
		/// Forwards inventoryStateChanged from Java to the managed override, with no arguments to
		/// convert.
		/// </summary>
		static void n_InventoryStateChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InventoryStateChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_inventoryStateChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='inventoryStateChanged' and count(parameter)=0]"
		[Register ("inventoryStateChanged", "()V", "GetInventoryStateChangedHandler")]
		public virtual unsafe void InventoryStateChanged ()
		{
			if (id_inventoryStateChanged == IntPtr.Zero)
				id_inventoryStateChanged = JNIEnv.GetMethodID (class_ref, "inventoryStateChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_inventoryStateChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_inventoryStateChanged);
		}

		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The result code arrives as a raw JNI int (native_p1) and is cast to Android.App.Result.
		/// For example, Java's RESULT_OK (-1) becomes Result.Ok and RESULT_CANCELED (0) becomes
		/// Result.Canceled. The request code p0 stays a plain int.
		/// </summary>
		static void n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int native_p1, IntPtr native_p2)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int that matches no named Result member still casts without error, so overrides
			// may receive values outside the enum's named members.
			global::Android.App.Result p1 = (global::Android.App.Result) native_p1;
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onActivityResult_IILandroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void OnActivityResult (int p0, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result p1, global::Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((int) p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onActivityResult_IILandroid_content_Intent_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onActivityResult_IILandroid_content_Intent_, __args);
		}

		/// <summary>
		/// Bound to this class's own onDestroy. A subclass that overrides this member and calls
		/// base runs the Java body of VeldariaUiActivity.onDestroy through the nonvirtual path.
		/// OnPause and OnResume below follow the same rule.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java's onDestroy on a managed subclass reaches the managed override here. The override
		/// should call base so that VeldariaUiActivity's Java onDestroy still runs.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onDestroy);
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Entry for Java's onPause; it works like n_OnDestroy.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		static IntPtr id_onPause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onPause);
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Entry for Java's onResume; it works like n_OnDestroy.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onResume);
		}

		static Delegate cb_setReturnData_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetReturnData_Ljava_lang_Object_Handler ()
		{
			if (cb_setReturnData_Ljava_lang_Object_ == null)
				cb_setReturnData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReturnData_Ljava_lang_Object_);
			return cb_setReturnData_Ljava_lang_Object_;
		}

		/// <summary>
		/// The returned object is passed as java.lang.Object and reaches the managed SetReturnData
		/// override unchanged.
		/// </summary>
		static void n_SetReturnData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetReturnData (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setReturnData_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='setReturnData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("setReturnData", "(Ljava/lang/Object;)V", "GetSetReturnData_Ljava_lang_Object_Handler")]
		public virtual unsafe void SetReturnData (global::Java.Lang.Object p0)
		{
			if (id_setReturnData_Ljava_lang_Object_ == IntPtr.Zero)
				id_setReturnData_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setReturnData", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setReturnData_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setReturnData_Ljava_lang_Object_, __args);
		}

		static Delegate cb_showDialog_Landroid_app_Dialog_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Landroid_app_Dialog_Handler ()
		{
			if (cb_showDialog_Landroid_app_Dialog_ == null)
				cb_showDialog_Landroid_app_Dialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowDialog_Landroid_app_Dialog_);
			return cb_showDialog_Landroid_app_Dialog_;
		}

		/// <summary>
		/// The Dialog argument is wrapped as Android.App.Dialog without taking over the caller's
		/// reference, then passed to the managed ShowDialog.
		/// </summary>
		static void n_ShowDialog_Landroid_app_Dialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Dialog p0 = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (p0);
		}
#pragma warning restore 0169

		static IntPtr id_showDialog_Landroid_app_Dialog_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='showDialog' and count(parameter)=1 and parameter[1][@type='android.app.Dialog']]"
		[Register ("showDialog", "(Landroid/app/Dialog;)V", "GetShowDialog_Landroid_app_Dialog_Handler")]
		public virtual unsafe void ShowDialog (global::Android.App.Dialog p0)
		{
			if (id_showDialog_Landroid_app_Dialog_ == IntPtr.Zero)
				id_showDialog_Landroid_app_Dialog_ = JNIEnv.GetMethodID (class_ref, "showDialog", "(Landroid/app/Dialog;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showDialog_Landroid_app_Dialog_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_showDialog_Landroid_app_Dialog_, __args);
		}

		static Delegate cb_startActivityWithTransition_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetStartActivityWithTransition_Ljava_lang_Class_Handler ()
		{
			if (cb_startActivityWithTransition_Ljava_lang_Class_ == null)
				cb_startActivityWithTransition_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartActivityWithTransition_Ljava_lang_Class_);
			return cb_startActivityWithTransition_Ljava_lang_Class_;
		}

		/// <summary>
		/// A java.lang.Class argument arrives as Java.Lang.Class. Callers from C# usually pass the
		/// Java class of the target activity.
		/// </summary>
		static void n_StartActivityWithTransition_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityWithTransition (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startActivityWithTransition_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='startActivityWithTransition' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("startActivityWithTransition", "(Ljava/lang/Class;)V", "GetStartActivityWithTransition_Ljava_lang_Class_Handler")]
		public virtual unsafe void StartActivityWithTransition (global::Java.Lang.Class p0)
		{
			if (id_startActivityWithTransition_Ljava_lang_Class_ == IntPtr.Zero)
				id_startActivityWithTransition_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "startActivityWithTransition", "(Ljava/lang/Class;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityWithTransition_Ljava_lang_Class_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startActivityWithTransition_Ljava_lang_Class_, __args);
		}

		static Delegate cb_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_;
#pragma warning disable 0169
		static Delegate GetStartActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_Handler ()
		{
			if (cb_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ == null)
				cb_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_);
			return cb_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_;
		}

		/// <summary>
		/// All three references belong to the Java caller, so each one is wrapped with
		/// DoNotTransfer. The completion p2 becomes IStartActivityWithTransitionCompletion. If it
		/// has no managed peer, the invoker named in that interface's Register attribute wraps it.
		/// </summary>
		static void n_StartActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion p2 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityWithTransition (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='startActivityWithTransition' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.dratanex.api.VeldariaUiActivity.StartActivityWithTransitionCompletion']]"
		[Register ("startActivityWithTransition", "(Ljava/lang/Class;Ljava/lang/Object;Lcom/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion;)V", "GetStartActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_Handler")]
		public virtual unsafe void StartActivityWithTransition (global::Java.Lang.Class p0, global::Java.Lang.Object p1, global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion p2)
		{
			// Nested Java types use $ in JNI signatures, as in
			// VeldariaUiActivity$StartActivityWithTransitionCompletion, unlike the dotted form in
			// the metadata path. The signature string must keep the $ or the lookup fails.
			if (id_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ == IntPtr.Zero)
				id_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ = JNIEnv.GetMethodID (class_ref, "startActivityWithTransition", "(Ljava/lang/Class;Ljava/lang/Object;Lcom/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion;)V");
			// Three JValue slots in Java parameter order: the target class, the data object, then
			// the completion callback's handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startActivityWithTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_, __args);
		}

		static Delegate cb_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_;
#pragma warning disable 0169
		static Delegate GetStartActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_Handler ()
		{
			if (cb_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ == null)
				cb_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_StartActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_);
			return cb_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_;
		}

		/// <summary>
		/// Same argument handling as the three-argument StartActivityWithTransition entry,
		/// forwarded to StartActivityWithoutTransition.
		/// </summary>
		static void n_StartActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion p2 = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityWithoutTransition (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='startActivityWithoutTransition' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='com.dratanex.api.VeldariaUiActivity.StartActivityWithTransitionCompletion']]"
		[Register ("startActivityWithoutTransition", "(Ljava/lang/Class;Ljava/lang/Object;Lcom/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion;)V", "GetStartActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_Handler")]
		public virtual unsafe void StartActivityWithoutTransition (global::Java.Lang.Class p0, global::Java.Lang.Object p1, global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion p2)
		{
			if (id_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ == IntPtr.Zero)
				id_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_ = JNIEnv.GetMethodID (class_ref, "startActivityWithoutTransition", "(Ljava/lang/Class;Ljava/lang/Object;Lcom/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_startActivityWithoutTransition_Ljava_lang_Class_Ljava_lang_Object_Lcom_dratanex_api_VeldariaUiActivity_StartActivityWithTransitionCompletion_, __args);
		}

		static Delegate cb_veldariaAllowRotationOnTablet;
#pragma warning disable 0169
		static Delegate GetVeldariaAllowRotationOnTabletHandler ()
		{
			if (cb_veldariaAllowRotationOnTablet == null)
				cb_veldariaAllowRotationOnTablet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_VeldariaAllowRotationOnTablet);
			return cb_veldariaAllowRotationOnTablet;
		}

		/// <summary>
		/// The managed override's bool goes back to Java as the jboolean result of
		/// veldariaAllowRotationOnTablet, so a subclass can change that answer by overriding
		/// VeldariaAllowRotationOnTablet.
		/// </summary>
		static bool n_VeldariaAllowRotationOnTablet (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VeldariaAllowRotationOnTablet ();
		}
#pragma warning restore 0169

		static IntPtr id_veldariaAllowRotationOnTablet;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='veldariaAllowRotationOnTablet' and count(parameter)=0]"
		[Register ("veldariaAllowRotationOnTablet", "()Z", "GetVeldariaAllowRotationOnTabletHandler")]
		public virtual unsafe bool VeldariaAllowRotationOnTablet ()
		{
			if (id_veldariaAllowRotationOnTablet == IntPtr.Zero)
				id_veldariaAllowRotationOnTablet = JNIEnv.GetMethodID (class_ref, "veldariaAllowRotationOnTablet", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_veldariaAllowRotationOnTablet);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_veldariaAllowRotationOnTablet);
		}

		/// <summary>
		/// Same pattern as VeldariaAllowRotationOnTablet: overriding it changes the answer Java
		/// receives.
		/// </summary>
		static Delegate cb_veldariaShouldHandleRotation;
#pragma warning disable 0169
		static Delegate GetVeldariaShouldHandleRotationHandler ()
		{
			if (cb_veldariaShouldHandleRotation == null)
				cb_veldariaShouldHandleRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_VeldariaShouldHandleRotation);
			return cb_veldariaShouldHandleRotation;
		}

		static bool n_VeldariaShouldHandleRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VeldariaShouldHandleRotation ();
		}
#pragma warning restore 0169

		static IntPtr id_veldariaShouldHandleRotation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='veldariaShouldHandleRotation' and count(parameter)=0]"
		[Register ("veldariaShouldHandleRotation", "()Z", "GetVeldariaShouldHandleRotationHandler")]
		public virtual unsafe bool VeldariaShouldHandleRotation ()
		{
			if (id_veldariaShouldHandleRotation == IntPtr.Zero)
				id_veldariaShouldHandleRotation = JNIEnv.GetMethodID (class_ref, "veldariaShouldHandleRotation", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_veldariaShouldHandleRotation);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_veldariaShouldHandleRotation);
		}

		static Delegate cb_updateThemeColorsInChidlren_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetUpdateThemeColorsInChidlren_Landroid_view_View_Handler ()
		{
			if (cb_updateThemeColorsInChidlren_Landroid_view_View_ == null)
				cb_updateThemeColorsInChidlren_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateThemeColorsInChidlren_Landroid_view_View_);
			return cb_updateThemeColorsInChidlren_Landroid_view_View_;
		}

		/// <summary>
		/// The View argument is wrapped as Android.Views.View and handed to
		/// UpdateThemeColorsInChidlren, so an override can walk or change that view's children.
		/// </summary>
		static void n_UpdateThemeColorsInChidlren_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::TalviRio.VeldariaUiActivity __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateThemeColorsInChidlren (p0);
		}
#pragma warning restore 0169

		static IntPtr id_updateThemeColorsInChidlren_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/method[@name='updateThemeColorsInChidlren' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("updateThemeColorsInChidlren", "(Landroid/view/View;)V", "GetUpdateThemeColorsInChidlren_Landroid_view_View_Handler")]
		public virtual unsafe void UpdateThemeColorsInChidlren (global::Android.Views.View p0)
		{
			if (id_updateThemeColorsInChidlren_Landroid_view_View_ == IntPtr.Zero)
				id_updateThemeColorsInChidlren_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "updateThemeColorsInChidlren", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateThemeColorsInChidlren_Landroid_view_View_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_updateThemeColorsInChidlren_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements StartActivityWithTransitionCompletion
		/// but has no managed peer. Its Register attribute uses the $ form of the nested Java name
		/// and sets DoNotGenerateAcw, so no Java class is emitted for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion", DoNotGenerateAcw=true)]
		internal class IStartActivityWithTransitionCompletionInvoker : global::Java.Lang.Object, IStartActivityWithTransitionCompletion {
			/// <summary>
			/// Resolved once when the type is first initialized. Only Validate uses it, for the
			/// instance-of check; calls go through the per-instance class_ref.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion");

			/// <summary>
			/// Returns the instance field class_ref, the runtime class of the wrapped Java object,
			/// not the interface's class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IStartActivityWithTransitionCompletionInvoker); }
			}

			/// <summary>
			/// Inside this nested class, the name class_ref refers to this instance field, which
			/// hides the outer class's static class_ref. It holds a global reference to the wrapped
			/// object's actual class. The constructor sets it and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for handle if there is one; otherwise GetObject
			/// creates one as allowed for the interface. transfer is applied as given.
			/// </summary>
			public static IStartActivityWithTransitionCompletion GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IStartActivityWithTransitionCompletion> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle that is not an instance of
			/// the interface throws InvalidCastException before the peer is set up. The message
			/// names the object's Java class and the dotted interface name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (@"Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dratanex.api.VeldariaUiActivity.StartActivityWithTransitionCompletion"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference only if one is held, then zeroes the field. A
			/// second Dispose call therefore skips the delete, and base.Dispose still runs to
			/// release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// By the time this body runs, the base constructor has set Handle. GetObjectClass then
			/// returns a local reference to the object's runtime class, which is promoted to a
			/// global reference and the local one deleted. A local reference would become invalid
			/// once the current JNI frame returns.
			/// </summary>
			public IStartActivityWithTransitionCompletionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);

				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_exec_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Named, with this invoker type and its assembly, in the Register attribute on
			/// IStartActivityWithTransitionCompletion.Exec. That is how a managed class
			/// implementing the interface gets its exec entry point when Java calls it.
			/// </summary>
			static Delegate GetExec_Ljava_lang_Object_Handler ()
			{
				if (cb_exec_Ljava_lang_Object_ == null)
					cb_exec_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Exec_Ljava_lang_Object_);
				return cb_exec_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls exec on a managed implementation of the interface. The peer is found
			/// without taking ownership, the argument is wrapped as Java.Lang.Object, and the
			/// managed Exec runs.
			/// </summary>
			static void n_Exec_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion __this = global::Java.Lang.Object.GetObject<global::TalviRio.VeldariaUiActivity.IStartActivityWithTransitionCompletion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Exec (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance rather than static because the ID is looked up on this instance's
			/// class_ref, and different wrapped objects can have different runtime classes.
			/// </summary>
			IntPtr id_exec_Ljava_lang_Object_;
			
			/// <summary>
			/// Always a virtual call, so Java dispatches to the wrapped object's own exec
			/// implementation. The ID is resolved lazily on first use for this instance.
			/// </summary>
			public unsafe void Exec (global::Java.Lang.Object p0)
			{
				if (id_exec_Ljava_lang_Object_ == IntPtr.Zero)
					id_exec_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "exec", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_exec_Ljava_lang_Object_, __args);
			}

		}

		/// <summary>
		/// The third Register argument names IStartActivityWithTransitionCompletionInvoker as the
		/// type used when a Java implementation must be seen through this interface. Both the Java
		/// signature in Exec's Register and Validate's message refer to the same nested Java
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/dratanex/api/VeldariaUiActivity$StartActivityWithTransitionCompletion", "", "TalviRio.VeldariaUiActivity/IStartActivityWithTransitionCompletionInvoker")]
		public interface IStartActivityWithTransitionCompletion : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratanex.api']/class[@name='VeldariaUiActivity']/interface[@name='VeldariaUiActivity.StartActivityWithTransitionCompletion']/method[@name='exec' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("exec", "(Ljava/lang/Object;)V", "GetExec_Ljava_lang_Object_Handler:TalviRio.VeldariaUiActivity/IStartActivityWithTransitionCompletionInvoker, ZalbeBex")]
			
			void Exec (global::Java.Lang.Object p0);

		}
	}
}
