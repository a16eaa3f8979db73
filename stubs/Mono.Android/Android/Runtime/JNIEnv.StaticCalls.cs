// Stands in for the JNIEnv overloads that call a static int or double Java method with
// arguments. As for every JNI call here, no Java code runs: the answer is Java's default, 0.
using System;

namespace Android.Runtime
{
	public static unsafe class JNIEnvStaticCalls
	{
		extension(JNIEnv)
		{
			public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JNIEnv.CallStaticIntMethod(jclass, jmethod);

			public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JNIEnv.CallStaticDoubleMethod(jclass, jmethod);

			public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JNIEnv.CallStaticDoubleMethod(jclass, jmethod);
		}
	}
}
