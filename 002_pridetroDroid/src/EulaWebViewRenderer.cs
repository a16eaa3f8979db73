/*
 * Adds scroll-to-bottom behaviour to the EULA web view. The shared EulaWebView element can ask the
 * renderer to scroll the native view to the end, and the renderer tells the element when the user
 * has scrolled within a few pixels of the bottom. Handlers are wired on property changes, kept to
 * one subscription each, and removed on dispose.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(EulaWebView), typeof(EulaWebViewRenderer))]
namespace pridetro.Droid
{
    /// <summary>
    /// Custom renderer for the web view handling eula
    /// </summary>
    public class EulaWebViewRenderer : WebViewRenderer
    {
        EulaWebView eulaWebView;
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            try
            {
                base.OnElementPropertyChanged(sender, args);
                if (Control != null)
                {
                    // Removing before adding keeps exactly one ScrollChange handler, since this
                    // runs on every element property change.
                    Control.ScrollChange -= Control_ScrollChange;
                    Control.ScrollChange += Control_ScrollChange;
                    if (eulaWebView != null)
                    {
                        // Detach from the previously tracked element before switching, so an old
                        // element no longer drives this renderer.
                        eulaWebView.ScrollToBottomClicked -= EulaWebView_ScrollToBottomClicked;
                    }
                    eulaWebView = (EulaWebView)Element;
                    eulaWebView.ScrollToBottomClicked += EulaWebView_ScrollToBottomClicked;
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
        private void EulaWebView_ScrollToBottomClicked(object senderWebView, EventArgs eventArgs)
        {
            // Scaled content height plus the view height lands past the last content; for example
            // ContentHeight 1000, Scale 2 and Height 800 give 2800.
            var targetContentOffset = (int)Math.Floor(Control.ContentHeight * Control.Scale + Control.Height);
            Control.ScrollTo(0, targetContentOffset);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (eulaWebView != null)
                {
                    eulaWebView.ScrollToBottomClicked -= EulaWebView_ScrollToBottomClicked;
                }
                if (Control != null)
                {
                    Control.ScrollChange -= Control_ScrollChange;
                }
            }
            base.Dispose(disposing);
        }
        private void Control_ScrollChange(object sender, Android.Views.View.ScrollChangeEventArgs e)
        {
            try
            {
                var offsetThreshold = 10;
                var webView = sender as Android.Webkit.WebView;
                var targetContentOffset = (int)Math.Floor(webView.ContentHeight * webView.Scale);
                var webViewHeight = webView.Height;
                // The bottom counts as reached when ScrollY is within the view height plus 10
                // pixels of the scaled content height; for example 1000 × 2 − 800 − 10 = 1190.
                var scrollPoint = targetContentOffset - webViewHeight - offsetThreshold;

                if (e.ScrollY >= (scrollPoint))
                {
                    if (eulaWebView != null)
                    {
                        eulaWebView.FireScrolledToBottom();
                    }
                }
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
        }
    }
}
