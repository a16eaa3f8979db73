// Stands in for java.lang.Throwable and the Java exceptions the stand-in throws, as Mono.Android
// surfaces them: managed exceptions.
namespace Java.Lang
{
	public class Throwable : System.Exception
	{
		public Throwable()
		{
		}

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
