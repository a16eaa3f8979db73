// Stands in for Android.Runtime.JNIEnv of Mono.Android: the JNI calls of the bindings, as they
// call them. They reach the device's Java side (JavaHeap), not a JVM: objects, strings, arrays
// and fields are kept; methods run the Java code the device has (JavaCode), else return Java's
// defaults.
using System;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		// Classes and members

		public static IntPtr FindClass(string classname)
		{
			return JavaHeap.FindClass(classname).Handle;
		}

		public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass(className);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass(Type type)
		{
			return FindClass(JavaHeap.JniName(type));
		}

		public static IntPtr GetObjectClass(IntPtr jobject)
		{
			var instance = JavaHeap.Get(jobject) ?? throw new ArgumentNullException(nameof(jobject));
			return JavaHeap.NewRef(instance.Class.Handle);
		}

		public static string GetClassNameFromInstance(IntPtr jobject)
		{
			return JavaHeap.Get(jobject)?.Class.Name.Replace('/', '.');
		}

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
		{
			return JavaHeap.IsInstanceOf(obj, clazz);
		}

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
		{
			return JavaHeap.MemberId(kls, name, signature, false);
		}

		public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig)
		{
			return JavaHeap.MemberId(jclass, name, sig, true);
		}

		public static IntPtr GetFieldID(IntPtr jclass, string name, string sig)
		{
			return JavaHeap.MemberId(jclass, name, sig, false);
		}

		public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig)
		{
			return JavaHeap.MemberId(jclass, name, sig, true);
		}

		// References

		public static IntPtr NewGlobalRef(IntPtr jobject)
		{
			return JavaHeap.NewRef(jobject);
		}

		public static void DeleteGlobalRef(IntPtr jobject)
		{
			JavaHeap.DeleteRef(jobject);
		}

		public static void DeleteLocalRef(IntPtr jobject)
		{
			// Local and global references are deleted the same way here. In JNI they are different
			// kinds of reference, and each must be deleted by its own call.
			JavaHeap.DeleteRef(jobject);
		}

		public static IntPtr ToLocalJniHandle(IJavaObject value)
		{
			return value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : JavaHeap.NewRef(value.Handle);
		}

		// Creating objects: a new instance of the class; the constructor runs no Java code.

		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return JavaHeap.NewObject(type);
		}

		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return JavaHeap.NewObject(type);
		}

		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return JavaHeap.NewObject(JavaHeap.ClassOf(jclass));
		}

		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return JavaHeap.NewObject(JavaHeap.ClassOf(jclass));
		}

		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			// The signature and arguments go unused, and the looked-up instance is dropped, so no
			// constructor runs. In Mono.Android, this step calls the Java constructor on the new
			// instance.
			JavaHeap.Get(instance);
		}

		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			JavaHeap.Get(instance);
		}

		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			JavaHeap.Get(instance);
		}

		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			JavaHeap.Get(instance);
		}

		// Strings and arrays

		public static IntPtr NewString(string text)
		{
			return JavaHeap.NewString(text);
		}

		public static string GetString(IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			string text = JavaHeap.Managed(value)?.ToString();
			JavaHeap.Release(value, transfer);
			return text;
		}

		public static IntPtr NewArray<T>(T[] array)
		{
			return JavaHeap.NewArray(array, "[" + JavaHeap.Signature(typeof(T)));
		}

		public static void CopyArray<T>(IntPtr src, T[] dest)
		{
			Array.Copy(JavaHeap.ValueOf<Array>(src), dest, dest.Length);
		}

		public static void CopyArray<T>(T[] src, IntPtr dest)
		{
			Array.Copy(src, JavaHeap.ValueOf<Array>(dest), src.Length);
		}

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type = null)
		{
			var source = JavaHeap.ValueOf<Array>(array_ptr);
			if (source == null)
				return null;
			var array = Array.CreateInstance(element_type ?? source.GetType().GetElementType(), source.Length);
			Array.Copy(source, array, source.Length);
			JavaHeap.Release(array_ptr, transfer);
			return array;
		}

		// Fields

		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID)
		{
			return JavaHeap.ObjectField(JavaHeap.GetField(jobject, JavaHeap.FieldKey(jfieldID)));
		}

		public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => JavaHeap.Primitive<bool>(JavaHeap.GetField(jobject, JavaHeap.FieldKey(jfieldID)));

		public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => JavaHeap.Primitive<int>(JavaHeap.GetField(jobject, JavaHeap.FieldKey(jfieldID)));

		public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) => JavaHeap.Primitive<double>(JavaHeap.GetField(jobject, JavaHeap.FieldKey(jfieldID)));

		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => JavaHeap.SetField(jobject, JavaHeap.FieldKey(jfieldID), JavaHeap.ObjectValue(val));

		public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => JavaHeap.SetField(jobject, JavaHeap.FieldKey(jfieldID), val);

		public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => JavaHeap.SetField(jobject, JavaHeap.FieldKey(jfieldID), val);

		public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) => JavaHeap.SetField(jobject, JavaHeap.FieldKey(jfieldID), val);

		public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
		{
			return JavaHeap.ObjectField(JavaHeap.GetStaticField(JavaHeap.ClassOf(jclass), JavaHeap.FieldKey(jfieldID)));
		}

		// Methods: the Java code the device has for a method runs (JavaCode: the reader SDKs); any
		// other method answers Java's default for its return type.

		static object Call(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var instance = JavaHeap.Get(jobject) ?? throw new Java.Lang.NullPointerException("Attempt to invoke a method on a null object reference");
			return JavaCode.Run(jobject, jclass == IntPtr.Zero ? instance.Class.Name : JavaHeap.ClassOf(jclass).Name, JavaHeap.MethodKey(jmethod), (long*)parms);
		}

		static IntPtr CallObject(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			object result = Call(jobject, jclass, jmethod, parms);
			return result == JavaCode.None ? JavaHeap.ReturnObject(jobject, JavaHeap.MethodName(jmethod), JavaHeap.ReturnSignature(jmethod)) : JavaCode.Reference(result);
		}

		static T Call<T>(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) where T : struct
		{
			return Call(jobject, jclass, jmethod, parms) is T value ? value : default;
		}

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, IntPtr.Zero, jmethod, null);

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, IntPtr.Zero, jmethod, parms);

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				Call(jobject, IntPtr.Zero, jmethod, p);
		}

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObject(jobject, IntPtr.Zero, jmethod, null);

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => CallObject(jobject, IntPtr.Zero, jmethod, parms);

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallObject(jobject, IntPtr.Zero, jmethod, p);
		}

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => Call<bool>(jobject, IntPtr.Zero, jmethod, null);

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<bool>(jobject, IntPtr.Zero, jmethod, parms);

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Call<int>(jobject, IntPtr.Zero, jmethod, null);

		public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => Call<long>(jobject, IntPtr.Zero, jmethod, null);

		public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => Call<float>(jobject, IntPtr.Zero, jmethod, null);

		public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => Call<double>(jobject, IntPtr.Zero, jmethod, null);

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(jobject, jclass, jmethod, null);

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jobject, jclass, jmethod, parms);

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				Call(jobject, jclass, jmethod, p);
		}

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObject(jobject, jclass, jmethod, null);

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObject(jobject, jclass, jmethod, parms);

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallObject(jobject, jclass, jmethod, p);
		}

		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call<bool>(jobject, jclass, jmethod, null);

		public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<bool>(jobject, jclass, jmethod, parms);

		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call<int>(jobject, jclass, jmethod, null);

		public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call<float>(jobject, jclass, jmethod, null);

		public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call<double>(jobject, jclass, jmethod, null);

		static object CallStatic(IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return JavaCode.Run(IntPtr.Zero, JavaHeap.ClassOf(jclass).Name, JavaHeap.MethodKey(jmethod), (long*)parms);
		}

		internal static T CallStatic<T>(IntPtr jclass, IntPtr jmethod, JValue* parms) where T : struct
		{
			return CallStatic(jclass, jmethod, parms) is T value ? value : default;
		}

		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => CallStatic(jclass, jmethod, null);

		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => CallStatic(jclass, jmethod, parms);

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod(jclass, jmethod, (JValue*)null);

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			object result = CallStatic(jclass, jmethod, parms);
			return result == JavaCode.None ? JavaHeap.ReturnObject(IntPtr.Zero, JavaHeap.MethodName(jmethod), JavaHeap.ReturnSignature(jmethod)) : JavaCode.Reference(result);
		}

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStaticObjectMethod(jclass, jmethod, p);
		}

		public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStatic<bool>(jclass, jmethod, p);
		}

		public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => CallStatic<int>(jclass, jmethod, null);

		public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return CallStatic<int>(jclass, jmethod, p);
		}

		public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) => CallStatic<double>(jclass, jmethod, null);
	}
}
