// Stands in for Java.Interop.JniPeerMembers: the member table through which a binding calls its
// Java type. Members are named "name.signature" ("getId.()J", "mContext.Landroid/content/Context;").
// Calls reach the device's Java side, not a JVM: objects and fields are kept, methods run the Java
// code the device has (JavaCode), else return Java's defaults.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		JniType jniPeerType;

		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName ?? throw new ArgumentNullException(nameof(jniPeerTypeName));
			ManagedPeerType = managedPeerType ?? throw new ArgumentNullException(nameof(managedPeerType));
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
			InstanceFields = new JniInstanceFields();
			StaticFields = new JniStaticFields(this);
		}

		public string JniPeerTypeName { get; }

		public Type ManagedPeerType { get; }

		public JniType JniPeerType => jniPeerType ?? (jniPeerType = new JniType(JniPeerTypeName));

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniInstanceFields InstanceFields { get; }

		public JniStaticFields StaticFields { get; }

		static IntPtr Self(IJavaPeerable self)
		{
			if (self == null)
				throw new ArgumentNullException(nameof(self));
			var reference = self.PeerReference;
			if (!reference.IsValid)
				throw new ObjectDisposedException(self.GetType().FullName);
			return reference.Handle;
		}

		static JniObjectReference Local(IntPtr handle)
		{
			return new JniObjectReference(handle, handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : JniObjectReferenceType.Local);
		}

		static JniObjectReference Returned(IntPtr self, string encodedMember)
		{
			return Local(JavaHeap.ReturnObject(self, encodedMember.Substring(0, encodedMember.IndexOf('.')), JavaHeap.ReturnType(encodedMember)));
		}

		JavaHeap.JavaClass PeerClass => JavaHeap.ClassOf(JniPeerType.PeerReference.Handle);

		static unsafe object Run(IJavaPeerable self, string encodedMember, JniArgumentValue* parameters)
		{
			IntPtr handle = Self(self);
			return JavaCode.Run(handle, JavaHeap.Get(handle).Class.Name, encodedMember, (long*)parameters);
		}

		static IntPtr Reference(object result, IntPtr self, string encodedMember)
		{
			return result == JavaCode.None ? Returned(self, encodedMember).Handle : JavaCode.Reference(result);
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods(JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// constructorSignature and parameters are not used: the object comes from JavaHeap,
			/// whereas the library passes both to the Java constructor through JNI.
			/// </summary>
			public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var type = declaringType ?? members.ManagedPeerType;
				return Local(type == members.ManagedPeerType ? JavaHeap.NewObject(members.PeerClass) : JavaHeap.NewObject(type));
			}

			public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				// Only checks that self has a live reference, where the library calls the Java
				// constructor here for an object StartCreateInstance only allocated.
				Self(self);
			}

			public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Run(self, encodedMember, parameters);
			}

			public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				// Anything Run gives that is not a bool reads as false; the Int32 and Int64 calls
				// below give 0 likewise, where the library returns the Java method's value.
				return Run(self, encodedMember, parameters) is bool value && value;
			}

			public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Run(self, encodedMember, parameters) is int value ? value : 0;
			}

			public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Run(self, encodedMember, parameters) is long value ? value : 0;
			}

			public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Local(Reference(Run(self, encodedMember, parameters), Self(self), encodedMember));
			}

			public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Run(self, encodedMember, parameters);
			}

			public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return Local(Reference(Run(self, encodedMember, parameters), Self(self), encodedMember));
			}
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods(JniPeerMembers members)
			{
				this.members = members;
			}

			public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
			{
				Run(encodedMember, parameters);
			}

			public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
			{
				return Run(encodedMember, parameters) is bool value && value;
			}

			public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
			{
				return Local(Reference(Run(encodedMember, parameters), IntPtr.Zero, encodedMember));
			}

			object Run(string encodedMember, JniArgumentValue* parameters)
			{
				return JavaCode.Run(IntPtr.Zero, members.PeerClass.Name, encodedMember, (long*)parameters);
			}
		}

		/// <summary>
		/// Only object, int and long fields are here; the library also reads and writes boolean,
		/// byte, char, short, float and double fields.
		/// </summary>
		public sealed class JniInstanceFields
		{
			internal JniInstanceFields()
			{
			}

			public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
			{
				return Local(JavaHeap.ObjectField(JavaHeap.GetField(Self(self), encodedMember)));
			}

			public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				JavaHeap.SetField(Self(self), encodedMember, JavaHeap.ObjectValue(value.Handle));
			}

			public int GetInt32Value(string encodedMember, IJavaPeerable self)
			{
				return JavaHeap.Primitive<int>(JavaHeap.GetField(Self(self), encodedMember));
			}

			public void SetValue(string encodedMember, IJavaPeerable self, int value)
			{
				JavaHeap.SetField(Self(self), encodedMember, value);
			}

			public long GetInt64Value(string encodedMember, IJavaPeerable self)
			{
				return JavaHeap.Primitive<long>(JavaHeap.GetField(Self(self), encodedMember));
			}

			public void SetValue(string encodedMember, IJavaPeerable self, long value)
			{
				JavaHeap.SetField(Self(self), encodedMember, value);
			}
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields(JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue(string encodedMember)
			{
				return Local(JavaHeap.ObjectField(JavaHeap.GetStaticField(members.PeerClass, encodedMember)));
			}

			public void SetValue(string encodedMember, JniObjectReference value)
			{
				JavaHeap.SetStaticField(members.PeerClass, encodedMember, JavaHeap.ObjectValue(value.Handle));
			}
		}
	}
}
