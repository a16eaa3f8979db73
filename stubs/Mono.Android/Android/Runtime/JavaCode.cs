// The Java code of the stand-in device's Java side (no Android type stands behind it): the methods
// of the Java classes whose behaviour the device keeps, the members of the two reader SDKs that the
// app calls (JavaGrokker.cs, JavaEmpower.cs) and the title bar and footer views of the first
// (JavaViews.cs). A class gets its static fields when it is first
// found, as a JVM initialises a class; its methods run when the bindings call them through JNIEnv
// or JniPeerMembers. Every other Java method answers Java's default (JavaHeap). The Java code calls
// back into the app's objects (delegates, callbacks) on the main thread, through the managed
// member registered for the Java method, as the runtime's native callbacks do.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	internal static unsafe class JavaCode
	{
		/// <summary>
		/// A Java method: objects come and go as JavaHeap.JavaInstance (or a string), primitives as
		/// their values; a void method answers null.
		/// </summary>
		internal delegate object Method(JavaHeap.JavaInstance self, object[] args);

		sealed class Code
		{
			public string Super;
			public Action<JavaHeap.JavaClass> Initialize;
			public readonly Dictionary<string, Method> Methods = new Dictionary<string, Method>();
		}

		/// <summary>
		/// What Run answers for a method the device has no Java code for.
		/// </summary>
		internal static readonly object None = new object();

		static readonly Dictionary<string, Code> classes = new Dictionary<string, Code>();

		static JavaCode()
		{
			JavaGrokker.Define();
			JavaEmpower.Define();
			JavaViews.Define();
		}

		/// <summary>
		/// Gives a class its superclass, its static initialiser and methods ("name.signature").
		/// </summary>
		internal static void Define(string className, string super, Action<JavaHeap.JavaClass> initialize, params (string Member, Method Code)[] methods)
		{
			var code = new Code { Super = super, Initialize = initialize };
			foreach (var (member, method) in methods)
				code.Methods.Add(member, method);
			classes.Add(className, code);
		}

		/// <summary>
		/// Runs the static initialiser of a class just found.
		/// </summary>
		internal static void Initialize(JavaHeap.JavaClass javaClass)
		{
			if (classes.TryGetValue(javaClass.Name, out var code))
				code.Initialize?.Invoke(javaClass);
		}

		/// <summary>
		/// Runs the Java code of the member ("name.signature") of the class named, or of its
		/// superclasses, for self (zero for a static method) with the call's jvalue arguments;
		/// None where the device has none.
		/// </summary>
		internal static object Run(IntPtr self, string className, string member, long* args)
		{
			for (string name = className; name != null && classes.TryGetValue(name, out var code); name = code.Super)
				if (code.Methods.TryGetValue(member, out var method))
					return method(self == IntPtr.Zero ? null : JavaHeap.Get(self), Arguments(member, args));
			return None;
		}

		static object[] Arguments(string member, long* args)
		{
			var values = new List<object>();
			for (int i = member.IndexOf('(') + 1; member[i] != ')'; i++)
			{
				long raw = args[values.Count];
				char kind = member[i];
				while (member[i] == '[')
					i++;
				if (member[i] == 'L')
					i = member.IndexOf(';', i);
				values.Add(kind == 'L' || kind == '[' ? JavaHeap.Get(new IntPtr(raw)) : Primitive(kind, raw));
			}
			return values.ToArray();
		}

		static object Primitive(char kind, long raw)
		{
			switch (kind)
			{
				case 'Z': return (byte)raw != 0;
				case 'B': return (sbyte)raw;
				case 'C': return (char)raw;
				case 'S': return (short)raw;
				case 'I': return (int)raw;
				case 'F': return BitConverter.Int32BitsToSingle((int)raw);
				case 'D': return BitConverter.Int64BitsToDouble(raw);
				default: return raw;
			}
		}

		/// <summary>
		/// A new local reference to what a Java method answered (a Java object or string).
		/// </summary>
		internal static IntPtr Reference(object value)
		{
			return value is string text ? JavaHeap.NewString(text) : JavaHeap.NewRef((JavaHeap.JavaInstance)value);
		}

		/// <summary>
		/// A new Java object of the class, holding the Java code's own state.
		/// </summary>
		internal static JavaHeap.JavaInstance New(string className, object state = null)
		{
			var handle = JavaHeap.NewObject(JavaHeap.FindClass(className), state);
			var instance = JavaHeap.Get(handle);
			JavaHeap.DeleteRef(handle);
			return instance;
		}

		/// <summary>
		/// The managed peer of a Java object handed to the Java code, which the Java side holds on
		/// to while it keeps the object (as the runtime's GC bridge does).
		/// </summary>
		internal static object Peer(JavaHeap.JavaInstance instance)
		{
			return JavaHeap.Managed(instance);
		}

		/// <summary>
		/// Calls the Java method (name, signature) on an app object as Java calls it, on the main
		/// thread: the managed member registered for it runs with the Java arguments as managed
		/// values. Nothing happens where the object has no such member.
		/// </summary>
		internal static void CallBack(object peer, string name, string signature, params object[] args)
		{
			AndroidDevice.Post(() =>
			{
				var method = peer == null ? null : Registered(peer.GetType(), name, signature);
				if (method == null)
					return;
				var parameters = method.GetParameters();
				var values = new object[args.Length];
				for (int i = 0; i < args.Length; i++)
					values[i] = ToManaged(args[i], parameters[i].ParameterType);
				try
				{
					method.Invoke(peer, values);
				}
				catch (TargetInvocationException e)
				{
					ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			});
		}

		static MethodInfo Registered(Type type, string name, string signature)
		{
			bool Matches(MethodInfo m) => m.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r && r.Name == name && r.Signature == signature;
			const BindingFlags members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (var at = type; at != null; at = at.BaseType)
				foreach (var method in at.GetMethods(members))
					if (Matches(method))
						return method;
			foreach (var face in type.GetInterfaces())
				foreach (var method in face.GetMethods())
					if (Matches(method))
						return method;
			return null;
		}

		static object ToManaged(object value, Type type)
		{
			switch (value)
			{
				case JavaHeap.JavaInstance instance:
					return Java.Lang.Object.GetObject(JavaHeap.NewRef(instance), JniHandleOwnership.TransferLocalRef, type);
				case JavaHeap.JavaInstance[] array:
					var items = Array.CreateInstance(type.GetElementType(), array.Length);
					for (int i = 0; i < array.Length; i++)
						items.SetValue(ToManaged(array[i], type.GetElementType()), i);
					return items;
				default:
					return value;
			}
		}
	}
}
