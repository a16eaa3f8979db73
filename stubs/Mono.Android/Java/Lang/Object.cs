// Stands in for Java.Lang.Object of Mono.Android: the base of every Java peer. No JVM exists
// here, so a peer is just the managed object.
using System;

namespace Java.Lang
{
	public class Object : IDisposable
	{
		public Object()
		{
		}

		public override string ToString()
		{
			return GetType().FullName + "@" + GetHashCode().ToString("x");
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}
