// The Java side of the stand-in device (no Android type stands behind it). No JVM exists here, so
// this keeps what a JVM would hold for the JNI calls of the bindings: classes by name, method and
// field ids, objects by handle (the managed peer bound to each, or the Java string, array or
// collection it holds) and the values of their fields. The Java code of the reader SDKs runs from
// JavaCode (a class found is initialised there); any other method call answers Java's default for
// the return type (0, false, null), a new empty collection where a java.util collection is
// returned, and toString() as java.lang.Object implements it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Android.Runtime
{
	internal static class JavaHeap
	{
		internal sealed class JavaClass
		{
			public string Name;
			public IntPtr Handle;
			public readonly Dictionary<string, object> StaticFields = new Dictionary<string, object>();
		}

		internal sealed class JavaInstance
		{
			public JavaClass Class;
			// The Java string, array (managed values) or collection (List<object>) held, or the
			// state the Java code keeps for it (JavaCode), if any.
			public object Value;
			public WeakReference<object> Peer;
			// The handle the bound peer (or, for a class, the runtime) keeps; never deleted by
			// Delete*Ref.
			public IntPtr Own;
			public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
		}

		sealed class Member
		{
			public JavaClass Class;
			public string Name;
			public string Signature;
		}

		static readonly object gate = new object();
		static readonly Dictionary<IntPtr, JavaInstance> handles = new Dictionary<IntPtr, JavaInstance>();
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
		static readonly Dictionary<IntPtr, Member> members = new Dictionary<IntPtr, Member>();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr>();
		static long next = 0x10000;
		static int sweepAt = 4096;

		static IntPtr NewHandle()
		{
			return new IntPtr(Interlocked.Add(ref next, 8));
		}

		static IntPtr Add(JavaInstance instance)
		{
			var handle = NewHandle();
			lock (gate)
			{
				handles.Add(handle, instance);
				if (handles.Count > sweepAt)
					Sweep();
			}
			return handle;
		}

		// Drops the own handles of peers the garbage collector took without Dispose.
		static void Sweep()
		{
			var dead = new List<IntPtr>();
			foreach (var entry in handles)
				if (entry.Value.Peer != null && entry.Key == entry.Value.Own && !entry.Value.Peer.TryGetTarget(out _))
					dead.Add(entry.Key);
			foreach (var handle in dead)
				handles.Remove(handle);
			sweepAt = Math.Max(4096, handles.Count * 2);
		}

		internal static JavaInstance Get(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
			{
				if (handles.TryGetValue(handle, out var instance))
					return instance;
			}
			throw new ArgumentException("JNI DETECTED ERROR IN APPLICATION: use of deleted or invalid reference 0x" + handle.ToString("x"));
		}

		/// <summary>
		/// A new reference to the object behind handle (NewLocalRef/NewGlobalRef).
		/// </summary>
		internal static IntPtr NewRef(IntPtr handle)
		{
			var instance = Get(handle);
			return instance == null ? IntPtr.Zero : Add(instance);
		}

		internal static IntPtr NewRef(JavaInstance instance)
		{
			return instance == null ? IntPtr.Zero : Add(instance);
		}

		internal static void DeleteRef(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
			{
				if (handles.TryGetValue(handle, out var instance) && instance.Own != handle && !IsClassHandle(instance, handle))
					handles.Remove(handle);
			}
		}

		// A class keeps its first handle for good: FindClass hands it out as a global reference.
		static bool IsClassHandle(JavaInstance instance, IntPtr handle)
		{
			return instance.Value is JavaClass javaClass && javaClass.Handle == handle;
		}

		internal static void Release(IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef(handle);
		}

		// Classes

		internal static JavaClass FindClass(string name)
		{
			lock (gate)
			{
				if (!classes.TryGetValue(name, out var javaClass))
				{
					javaClass = new JavaClass { Name = name };
					var instance = new JavaInstance { Value = javaClass };
					javaClass.Handle = NewHandle();
					handles.Add(javaClass.Handle, instance);
					classes.Add(name, javaClass);
					instance.Class = name == "java/lang/Class" ? javaClass : FindClass("java/lang/Class");
					JavaCode.Initialize(javaClass);
				}
				return javaClass;
			}
		}

		internal static JavaClass ClassOf(IntPtr classHandle)
		{
			return Get(classHandle)?.Value as JavaClass ?? throw new ArgumentException("JNI DETECTED ERROR IN APPLICATION: not a class: 0x" + classHandle.ToString("x"));
		}

		/// <summary>
		/// The Java class of a managed type: its [Register] name, else the name Android gives the
		/// Java class it generates for the type (lower-cased namespace, then the type name).
		/// </summary>
		internal static string JniName(Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute>(false);
			if (register != null)
				return register.Name;
			string name = type.IsNested ? JniName(type.DeclaringType) + "_" + type.Name : type.Name;
			if (type.IsNested || string.IsNullOrEmpty(type.Namespace))
				return name;
			return type.Namespace.ToLowerInvariant().Replace('.', '/') + "/" + name;
		}

		/// <summary>
		/// The JNI type signature of a managed type, as array classes are named by it.
		/// </summary>
		internal static string Signature(Type type)
		{
			switch (Type.GetTypeCode(type))
			{
				case TypeCode.Boolean: return "Z";
				case TypeCode.SByte: case TypeCode.Byte: return "B";
				case TypeCode.Char: return "C";
				case TypeCode.Int16: return "S";
				case TypeCode.Int32: return "I";
				case TypeCode.Int64: return "J";
				case TypeCode.Single: return "F";
				case TypeCode.Double: return "D";
				case TypeCode.String: return "Ljava/lang/String;";
			}
			return type.IsArray ? "[" + Signature(type.GetElementType()) : "L" + JniName(type) + ";";
		}

		internal static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
		{
			var instance = Get(handle);
			var javaClass = ClassOf(classHandle);
			if (instance == null)
				return false;
			if (instance.Class == javaClass || javaClass.Name == "java/lang/Object")
				return true;
			object peer = null;
			if (instance.Peer == null || !instance.Peer.TryGetTarget(out peer))
				return false;
			for (var type = peer.GetType(); type != null; type = type.BaseType)
				if (JniName(type) == javaClass.Name)
					return true;
			foreach (var type in peer.GetType().GetInterfaces())
				if (type.GetCustomAttribute<RegisterAttribute>(false)?.Name == javaClass.Name)
					return true;
			return false;
		}

		// Objects

		internal static IntPtr NewObject(JavaClass javaClass, object value = null)
		{
			return Add(new JavaInstance { Class = javaClass, Value = value });
		}

		internal static IntPtr NewObject(Type type)
		{
			return NewObject(FindClass(JniName(type)));
		}

		internal static IntPtr NewString(string text)
		{
			return text == null ? IntPtr.Zero : NewObject(FindClass("java/lang/String"), text);
		}

		internal static IntPtr NewArray(Array array, string signature)
		{
			return array == null ? IntPtr.Zero : NewObject(FindClass(signature), array.Clone());
		}

		internal static IntPtr NewCollection(IEnumerable items, string className)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new List<object>();
			foreach (object item in items)
				list.Add(item);
			return NewObject(FindClass(className), list);
		}

		internal static T ValueOf<T>(IntPtr handle) where T : class
		{
			var instance = Get(handle);
			if (instance == null)
				return null;
			return instance.Value as T ?? throw new InvalidCastException("JNI: 0x" + handle.ToString("x") + " is a " + instance.Class?.Name + ", not a " + typeof(T).Name);
		}

		/// <summary>
		/// Binds a managed peer to the object behind handle; the peer keeps the returned handle.
		/// </summary>
		internal static IntPtr Bind(object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var instance = Get(handle);
			var own = transfer == JniHandleOwnership.TransferLocalRef ? handle : Add(instance);
			lock (gate)
			{
				instance.Class = instance.Class ?? FindClass(JniName(peer.GetType()));
				instance.Peer = new WeakReference<object>(peer);
				instance.Own = own;
			}
			return own;
		}

		internal static void Unbind(IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
			{
				if (handles.TryGetValue(handle, out var instance) && instance.Own == handle && !IsClassHandle(instance, handle))
				{
					handles.Remove(handle);
					instance.Own = IntPtr.Zero;
					instance.Peer = null;
				}
			}
		}

		internal static object PeerOf(IntPtr handle)
		{
			var instance = Get(handle);
			object peer = null;
			return instance?.Peer != null && instance.Peer.TryGetTarget(out peer) ? peer : null;
		}

		/// <summary>
		/// The managed value a Java reference stands for: the bound peer, or the string, array or
		/// collection held.
		/// </summary>
		internal static object Managed(JavaInstance instance)
		{
			if (instance == null)
				return null;
			object peer = null;
			if (instance.Peer != null && instance.Peer.TryGetTarget(out peer))
				return peer;
			return instance.Value;
		}

		internal static object Managed(IntPtr handle)
		{
			return Managed(Get(handle));
		}

		// Members

		static IntPtr MemberId(JavaClass javaClass, string name, string signature, bool isStatic)
		{
			string key = (isStatic ? "static " : "") + javaClass.Name + "." + name + "." + signature;
			lock (gate)
			{
				if (!memberIds.TryGetValue(key, out var id))
				{
					id = NewHandle();
					memberIds.Add(key, id);
					members.Add(id, new Member { Class = javaClass, Name = name, Signature = signature });
				}
				return id;
			}
		}

		internal static IntPtr MemberId(IntPtr classHandle, string name, string signature, bool isStatic)
		{
			return MemberId(ClassOf(classHandle), name, signature, isStatic);
		}

		static Member MemberOf(IntPtr id)
		{
			lock (gate)
			{
				if (members.TryGetValue(id, out var member))
					return member;
			}
			throw new ArgumentException("JNI DETECTED ERROR IN APPLICATION: invalid method or field id 0x" + id.ToString("x"));
		}

		/// <summary>
		/// The "name.signature" key that fields are kept under, as JniPeerMembers encodes them.
		/// </summary>
		internal static string FieldKey(IntPtr fieldId)
		{
			var member = MemberOf(fieldId);
			return member.Name + "." + member.Signature;
		}

		internal static string MethodKey(IntPtr methodId) => FieldKey(methodId);

		internal static string MethodName(IntPtr methodId)
		{
			return MemberOf(methodId).Name;
		}

		internal static string ReturnSignature(IntPtr methodId)
		{
			return ReturnType(MemberOf(methodId).Signature);
		}

		internal static string ReturnType(string signature)
		{
			return signature.Substring(signature.LastIndexOf(')') + 1);
		}

		static readonly string[] CollectionTypes =
		{
			"Ljava/util/List;", "Ljava/util/ArrayList;", "Ljava/util/Collection;", "Ljava/util/Set;", "Ljava/util/HashSet;",
		};

		/// <summary>
		/// What a Java method of the device answers for an object: toString() as java.lang.Object
		/// answers it (class name, '@', identity hash), a new empty collection where a java.util
		/// collection is declared, else null.
		/// </summary>
		internal static IntPtr ReturnObject(IntPtr self, string name, string returnType)
		{
			if (name == "toString" && returnType == "Ljava/lang/String;" && Get(self) is JavaInstance instance)
				return NewString(instance.Class.Name.Replace('/', '.') + "@" + System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(instance).ToString("x"));
			if (Array.IndexOf(CollectionTypes, returnType) < 0)
				return IntPtr.Zero;
			string className = returnType.Substring(1, returnType.Length - 2);
			return NewCollection(Array.Empty<object>(), className.EndsWith("Set", StringComparison.Ordinal) ? "java/util/HashSet" : "java/util/ArrayList");
		}

		// Fields: object fields keep the object itself, so the handle that was stored may be
		// deleted afterwards; primitive fields keep the boxed value.

		internal static object GetField(IntPtr handle, string key)
		{
			var instance = Get(handle) ?? throw new NullReferenceException("JNI: field " + key + " read on a null object");
			lock (gate)
				return instance.Fields.TryGetValue(key, out var value) ? value : null;
		}

		internal static void SetField(IntPtr handle, string key, object value)
		{
			var instance = Get(handle) ?? throw new NullReferenceException("JNI: field " + key + " written on a null object");
			lock (gate)
				instance.Fields[key] = value;
		}

		internal static object GetStaticField(JavaClass javaClass, string key)
		{
			lock (gate)
				return javaClass.StaticFields.TryGetValue(key, out var value) ? value : null;
		}

		internal static void SetStaticField(JavaClass javaClass, string key, object value)
		{
			lock (gate)
				javaClass.StaticFields[key] = value;
		}

		internal static T Primitive<T>(object value) where T : struct
		{
			return value is T typed ? typed : default;
		}

		internal static IntPtr ObjectField(object value)
		{
			return NewRef(value as JavaInstance);
		}

		internal static JavaInstance ObjectValue(IntPtr handle)
		{
			return Get(handle);
		}
	}
}
