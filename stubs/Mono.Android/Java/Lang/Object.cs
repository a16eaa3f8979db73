// Stands in for Java.Lang.Object of Mono.Android: the base of every Java peer. No JVM exists
// here: the peer's Java object lives on the device's Java side (Android.Runtime.JavaHeap), which
// hands out its handle.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
		IntPtr handle;

		public Object()
		{
			if (handle != IntPtr.Zero)
				return;
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(handle, "()V");
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference(handle, handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof(Object);

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaHeap.Bind(this, value, transfer);
		}

		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T)GetObject(handle, transfer, typeof(T));
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T>(handle, transfer);
		}

		/// <summary>
		/// The peer bound to the Java object behind handle; when it has none yet, a new one of the
		/// most fitting managed type (the one registered for its Java class, else the asked type
		/// or, for an interface or abstract class, its Invoker), made through the (IntPtr,
		/// JniHandleOwnership) constructor.
		/// </summary>
		internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JavaHeap.PeerOf(handle) is IJavaObject peer)
			{
				if (!type.IsInstanceOfType(peer))
					throw new InvalidCastException("Unable to convert instance of type '" + peer.GetType().FullName + "' to type '" + type.FullName + "'.");
				JavaHeap.Release(handle, transfer);
				return peer;
			}
			var target = TypeManager.GetJavaToManagedType(JavaHeap.Get(handle).Class.Name);
			if (target == null || !type.IsAssignableFrom(target))
				target = type;
			if (target.IsInterface || target.IsAbstract)
				target = InvokerOf(target) ?? throw new NotSupportedException("No Invoker for " + target.FullName);
			var ctor = target.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
				?? throw new NotSupportedException("Unable to activate instance of type " + target.FullName + " from native handle 0x" + handle.ToString("x") + ": no (IntPtr, JniHandleOwnership) constructor.");
			try
			{
				return (IJavaObject)ctor.Invoke(new object[] { handle, transfer });
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>
		/// An interface's Invoker is named by the connector of its [Register]; an abstract
		/// class's is the class name with "Invoker" after it.
		/// </summary>
		static Type InvokerOf(Type type)
		{
			string connector = type.GetCustomAttribute<RegisterAttribute>(false)?.Connector;
			string name = string.IsNullOrEmpty(connector) ? type.FullName + "Invoker" : connector.Split(',')[0].Trim();
			return type.Assembly.GetType(name);
		}

		/// <summary>
		/// The Java object's toString().
		/// </summary>
		public override string ToString()
		{
			if (handle == IntPtr.Zero)
				return GetType().FullName + "@" + GetHashCode().ToString("x");
			IntPtr toString = JNIEnv.GetMethodID(JNIEnv.FindClass("java/lang/Object"), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString(JNIEnv.CallObjectMethod(handle, toString), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose()
		{
			Dispose(true);
			JavaHeap.Unbind(handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
