// Stands in for android.content.ServiceConnection as Mono.Android binds it.
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ServiceConnection")]
	public interface IServiceConnection : IJavaObject
	{
	}
}
