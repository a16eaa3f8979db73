// Stands in for java.lang.Runnable as Mono.Android binds it.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Runnable")]
	public interface IRunnable : IJavaObject
	{
		void Run();
	}
}
