/*
 * Renders every Xamarin.Forms WebView through a native Android WebView with built-in and on-screen
 * zoom controls, and attaches a client that decides SSL certificate errors. When a load hits such
 * an error, the client compares the failing URL's host with the base image URL, taken from
 * developer settings in developer mode or from the constant otherwise. It cancels the load for
 * that host, and other hosts go to the default handling.
 */
using System;
using Android.Net.Http;
using Android.Webkit;
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebView = Xamarin.Forms.WebView;

[assembly: ExportRenderer(typeof(WebView), typeof(CustomWebViewRenderer))]
namespace pridetro.Droid
{
    /// <summary>
    /// Custom renderer for webview
    /// </summary>
    public class CustomWebViewRenderer : WebViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            // Control may be null here, and in that case nothing is configured.
            if (Control != null)
            {
                Control.Settings.BuiltInZoomControls = true;
                Control.Settings.DisplayZoomControls = true;
                Control.SetWebViewClient(new SSLTolerentWebViewClient());
            }
        }

        private class SSLTolerentWebViewClient : Android.Webkit.WebViewClient
        {
            /// <summary>
            /// Function to check SSL error for teh web view
            /// </summary>
            public override void OnReceivedSslError(Android.Webkit.WebView view, SslErrorHandler handler, SslError error)
            {
                var devSettings = DependencyService.Get<IUserDefaults>().getDevSettings();
                var baseImageUrl = App.IsDevelopersModeOn ? devSettings["BASE_IMAGE_URL_ID"] : Constants.BaseImageUrl;
                if (error != null && IsBaseImageHost(error.Url, baseImageUrl))
                    handler.Cancel(); // Reject invalid SSL certificates for the base image host
                else
                    base.OnReceivedSslError(view, handler, error);
            }

            private static bool IsBaseImageHost(string url, string baseImageUrl)
            {
                if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(baseImageUrl))
                    return false;
                if (!Uri.TryCreate(url, UriKind.Absolute, out var target))
                    return false;
                var baseHost = Uri.TryCreate(baseImageUrl, UriKind.Absolute, out var baseUri) ? baseUri.Host : baseImageUrl.Trim().TrimEnd('/');
                return string.Equals(target.Host, baseHost, StringComparison.OrdinalIgnoreCase);
            }
        }
    }
}
