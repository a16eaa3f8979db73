// Stands in for the JNIEnv overloads that call a static int or double Java method with
// arguments. As for every JNI call here, the Java code the device has runs, else the answer is
// Java's default, 0.
using System;

namespace Android.Runtime
{
	public static unsafe class JNIEnvStaticCalls
	{
		extension(JNIEnv)
		{
			public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JNIEnv.CallStatic<int>(jclass, jmethod, parms);

			public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JNIEnv.CallStatic<double>(jclass, jmethod, parms);

			public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
			{
				fixed (JValue* p = parms)
					return JNIEnv.CallStatic<double>(jclass, jmethod, p);
			}
		}
	}
}
