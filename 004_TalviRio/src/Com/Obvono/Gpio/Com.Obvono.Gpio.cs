/*
 * Lets .NET code call two static methods of a Java class through JNI, and create or wrap instances
 * of that class. Every call first gets the Java class handle from class_ref. It looks up the
 * method ID once, keeps it in a static field for later calls, and passes the arguments to the
 * static call packed as JValue.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Obvono.Gpio {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obvono.gpio']/class[@name='GpioManager']"
	[global::Android.Runtime.Register ("com/obvono/gpio/GpioManager", DoNotGenerateAcw=true)]
	public class GpioManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference between calls; FindClass receives it by ref so the result
		/// of the first lookup can be kept.
		/// </summary>
		internal static IntPtr java_class_handle;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (GpioManager); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over ownership of javaReference.
		/// </summary>
		protected GpioManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/obvono/gpio/GpioManager", ref java_class_handle);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obvono.gpio']/class[@name='GpioManager']/constructor[@name='GpioManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GpioManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle after the base call means a Java peer is already attached, so
			// creating another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the Java instance is made from the subclass's own Java type, so
			// its Java peer is not a plain instance of this class.
			if (GetType () != typeof (GpioManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up on the first construction only and reused
			// afterwards.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// TransferLocalRef above lets the wrapper own the new local reference before
			// FinishCreateInstance runs the Java constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;
		static IntPtr id_getGpioState_I;
		static IntPtr id_setGpioState_IZ;
		 
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obvono.gpio']/class[@name='GpioManager']/method[@name='getGpioState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getGpioState", "(I)Z", "")]
		public unsafe static bool GetGpioState (int p0)
		{
			if (id_getGpioState_I == IntPtr.Zero)
				id_getGpioState_I = JNIEnv.GetStaticMethodID (class_ref, "getGpioState", "(I)Z");
			// p0 goes to Java as an int, and the Java boolean comes back as a bool.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getGpioState_I, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obvono.gpio']/class[@name='GpioManager']/method[@name='setGpioState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setGpioState", "(IZ)I", "")]
		public unsafe static int SetGpioState (int p0, bool p1)
		{
			if (id_setGpioState_IZ == IntPtr.Zero)
				id_setGpioState_IZ = JNIEnv.GetStaticMethodID (class_ref, "setGpioState", "(IZ)I");
			// The Java int result is returned unchanged; this method does not check what it means.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_setGpioState_IZ, new JValue (p0), new JValue (p1));
		}

	}
}
