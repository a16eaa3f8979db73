/*
 * Customises every NavigationPage on Android: it removes the activity's action bar icon and sets
 * the bar background and text colors from hex values in Constants.
 */
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(NavigationPage), typeof(pridetro.Droid.CustomNavigationRenderer))]
namespace pridetro.Droid {
    public class CustomNavigationRenderer : NavigationRenderer {
        public CustomNavigationRenderer() {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e) {
            base.OnElementChanged(e);
            if (Element != null)
            {
                ((Android.App.Activity)base.Context).ActionBar.SetIcon(null);
                e.NewElement.BarBackgroundColor = Color.FromHex(Constants.navBarBlueColor);
                e.NewElement.BarTextColor = Color.FromHex(Constants.labelTextColor);
            }
        }
    }
}
