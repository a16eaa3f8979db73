// Stands in for the built-in renderers of Xamarin.Forms.Platform.Android that the app's custom
// renderers derive from; each keeps its native control in step with its element.
using System;
using System.ComponentModel;
using Android.Content;
using AButton = Android.Widget.Button;
using AListView = Android.Widget.ListView;
using AWebView = Android.Webkit.WebView;
using SearchView = Android.Widget.SearchView;
using TextView = Android.Widget.TextView;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsEditText : global::Android.Widget.EditText
	{
		public FormsEditText(Context context) : base(context)
		{
		}
	}

	public class ButtonRenderer : ViewRenderer<Button, AButton>
	{
		public ButtonRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ButtonRenderer(Context) instead.")]
		public ButtonRenderer()
		{
		}

		protected override AButton CreateNativeControl()
		{
			return new AButton(Context);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
		}

		/// <summary>
		/// Only the text reaches the native button in this stub; the real renderer also applies the
		/// button's font, colors, image and other properties.
		/// </summary>
		internal override void UpdateControl()
		{
			Control.Text = Element.Text;
		}
	}

	public class LabelRenderer : ViewRenderer<Label, TextView>
	{
		public LabelRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use LabelRenderer(Context) instead.")]
		public LabelRenderer()
		{
		}

		protected override TextView CreateNativeControl()
		{
			return new TextView(Context);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
		}

		internal override void UpdateControl()
		{
			Control.Text = Element.FormattedText?.ToString() ?? Element.Text;
		}
	}

	public abstract class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : global::Android.Views.View
	{
		protected EntryRendererBase(Context context) : base(context)
		{
		}

		[Obsolete]
		protected EntryRendererBase()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);
		}

		internal override void UpdateControl()
		{
			if (Control is TextView text)
				text.Text = Element.Text;
		}
	}

	public class EntryRenderer : EntryRendererBase<FormsEditText>
	{
		public EntryRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use EntryRenderer(Context) instead.")]
		public EntryRenderer()
		{
		}

		protected override FormsEditText CreateNativeControl()
		{
			return new FormsEditText(Context);
		}
	}

	public class ListViewRenderer : ViewRenderer<ListView, AListView>
	{
		public ListViewRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ListViewRenderer(Context) instead.")]
		public ListViewRenderer()
		{
		}

		protected override AListView CreateNativeControl()
		{
			return new AListView(Context);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged(e);
		}
	}

	public class SearchBarRenderer : ViewRenderer<SearchBar, SearchView>
	{
		public SearchBarRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use SearchBarRenderer(Context) instead.")]
		public SearchBarRenderer()
		{
		}

		protected override SearchView CreateNativeControl()
		{
			return new SearchView(Context);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
		{
			base.OnElementChanged(e);
		}
	}

	/// <summary>
	/// Loads the element's source into the native web view (which keeps the location and an
	/// estimate of the content height) and reports the navigation to the element.
	/// </summary>
	public class WebViewRenderer : ViewRenderer<WebView, AWebView>
	{
		WebViewSource loaded;

		public WebViewRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use WebViewRenderer(Context) instead.")]
		public WebViewRenderer()
		{
		}

		protected override AWebView CreateNativeControl()
		{
			return new AWebView(Context);
		}

		protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged(e);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
		}

		/// <summary>
		/// Only the size, a location and an estimated content height reach the native web view
		/// here, and nothing is loaded. Each new url or HTML source is reported as a successful
		/// NewPage navigation on a later main-thread turn, with no Navigating event before it. The
		/// real renderer loads the page in an Android WebView and raises Navigating and Navigated
		/// as its web view client sees them.
		/// </summary>
		internal override void UpdateControl()
		{
			Control.Height = (int)Math.Max(0, Element.Height * Device.Info.ScalingFactor);
			if (Element.Source == loaded || Element.Source == null)
				return;
			loaded = Element.Source;
			string url;
			if (loaded is UrlWebViewSource page)
			{
				url = page.Url;
				Control.Location = url;
				Control.ContentHeight = 0;
			}
			else if (loaded is HtmlWebViewSource html)
			{
				url = html.BaseUrl ?? "about:blank";
				Control.Location = "html (" + (html.Html ?? "").Length + " chars)";
				// The stub guesses the content height as 20 per started 40 characters of HTML: 100
				// characters give (2 + 1) * 20 = 60. The real web view measures the rendered page.
				Control.ContentHeight = ((html.Html ?? "").Length / 40 + 1) * 20;
			}
			else
				return;
			var source = loaded;
			Device.BeginInvokeOnMainThread(() =>
				((IWebViewController)Element)?.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, WebNavigationResult.Success)));
		}
	}

	public class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use PageRenderer(Context) instead.")]
		public PageRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
		{
			base.OnElementChanged(e);
		}
	}

	public class NavigationRenderer : VisualElementRenderer<NavigationPage>
	{
		public NavigationRenderer(Context context) : base(context)
		{
		}

		[Obsolete("This constructor is obsolete as of version 2.5. Please use NavigationRenderer(Context) instead.")]
		public NavigationRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged(e);
		}
	}
}
