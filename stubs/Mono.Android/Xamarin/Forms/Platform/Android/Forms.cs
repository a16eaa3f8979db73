// Stands in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: Init sets up the headless
// Forms platform of the stand-in device (platform services, device info, renderer registrations).
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Button), typeof(Xamarin.Forms.Platform.Android.ButtonRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Label), typeof(Xamarin.Forms.Platform.Android.LabelRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Entry), typeof(Xamarin.Forms.Platform.Android.EntryRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ListView), typeof(Xamarin.Forms.Platform.Android.ListViewRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.SearchBar), typeof(Xamarin.Forms.Platform.Android.SearchBarRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.WebView), typeof(Xamarin.Forms.Platform.Android.WebViewRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.Page), typeof(Xamarin.Forms.Platform.Android.PageRenderer))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.NavigationPage), typeof(Xamarin.Forms.Platform.Android.NavigationRenderer))]
[assembly: Xamarin.Forms.Dependency(typeof(Xamarin.Forms.Platform.Android.SystemResourcesProvider))]

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Context Context { get; private set; }

		public static bool IsInitialized { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
			Device.Info = new Platform.Android.AndroidDeviceInfo();
			// The idiom is always Phone here, where Xamarin.Forms picks Tablet on a screen at
			// least 600 dp wide; the flow direction is fixed too, where Xamarin.Forms follows the
			// device's layout direction.
			Device.SetIdiom(TargetIdiom.Phone);
			Device.SetFlowDirection(FlowDirection.LeftToRight);
			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
			IsInitialized = true;
		}
	}
}
