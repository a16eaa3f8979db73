// Stands in for Android.Runtime.JNINativeWrapper. The real one wraps a callback Java calls into
// so that managed exceptions cross JNI; no JVM calls back here, so the callback is its own
// wrapper.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate(Delegate dlg)
		{
			return dlg ?? throw new ArgumentNullException(nameof(dlg));
		}
	}
}
