// Stands in for android.net.http.SslError.
namespace Android.Net.Http
{
	public class SslError : Java.Lang.Object
	{
		internal SslError(string url)
		{
			Url = url;
		}

		public virtual string Url { get; }
	}
}
