// Stands in for android.webkit.WebView and its settings and client: it keeps the page it was asked
// to show and how far it is scrolled; it draws nothing.
using Android.Content;

namespace Android.Webkit
{
	public class WebView : Views.ViewGroup
	{
		public WebView(Context context) : base(context)
		{
			Settings = new DeviceWebSettings();
		}

		public virtual WebSettings Settings { get; }

		public virtual int ContentHeight { get; internal set; }

		public virtual float Scale => 1f;

		internal string Location { get; set; }

		internal WebViewClient Client { get; private set; } = new WebViewClient();

		public virtual void SetWebViewClient(WebViewClient client)
		{
			Client = client;
		}

		sealed class DeviceWebSettings : WebSettings
		{
			public override bool BuiltInZoomControls { get; set; }

			public override bool DisplayZoomControls { get; set; } = true;
		}
	}

	public abstract class WebSettings : Java.Lang.Object
	{
		public abstract bool BuiltInZoomControls { get; set; }

		public abstract bool DisplayZoomControls { get; set; }
	}

	public class WebViewClient : Java.Lang.Object
	{
		/// <summary>
		/// Cancels the load, as Android's default does.
		/// </summary>
		public virtual void OnReceivedSslError(WebView view, SslErrorHandler handler, Net.Http.SslError error)
		{
			handler.Cancel();
		}
	}

	public class SslErrorHandler : OS.Handler
	{
		internal SslErrorHandler() : base(OS.Looper.MainLooper)
		{
		}

		internal bool? Proceeded { get; private set; }

		public virtual void Proceed()
		{
			Proceeded = true;
		}

		public virtual void Cancel()
		{
			Proceeded = false;
		}
	}
}
