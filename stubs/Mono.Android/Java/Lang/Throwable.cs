// Stands in for java.lang.Throwable and the Java exceptions the stand-in throws, as Mono.Android
// surfaces them: managed exceptions. A Throwable made from a handle is the peer of that Java
// object on the device's Java side.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
		IntPtr handle;

		/// <summary>
		/// An empty body, so Handle stays zero and no Java object exists, unlike Mono.Android,
		/// whose Throwable constructors create the Java throwable.
		/// </summary>
		public Throwable()
		{
		}

		public Throwable(IntPtr javaReference, JniHandleOwnership transfer)
		{
			SetHandle(javaReference, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference(handle, handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof(Throwable);

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = JavaHeap.Bind(this, value, transfer);
		}

		public void Dispose()
		{
			JavaHeap.Unbind(handle);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// This constructor makes no Java object either, so the message lives only on the managed
		/// exception.
		/// </summary>
		public Throwable(string message) : base(message)
		{
		}

		public Throwable(string message, System.Exception cause) : base(message, cause)
		{
		}
	}

	public class Exception : Throwable
	{
		public Exception()
		{
		}

		protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public Exception(string message) : base(message)
		{
		}

		public Exception(string message, System.Exception cause) : base(message, cause)
		{
		}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message)
		{
		}
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException(string message) : base(message)
		{
		}
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException(string message) : base(message)
		{
		}
	}

	public class ClassCastException : RuntimeException
	{
		public ClassCastException(string message) : base(message)
		{
		}
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message)
		{
		}
	}
}
