// Stands in for java.io.Serializable as Mono.Android binds it: a marker interface.
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/Serializable")]
	public interface ISerializable : IJavaObject
	{
	}
}
