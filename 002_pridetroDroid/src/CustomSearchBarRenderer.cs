/*
 * Android renderer registered for every Xamarin.Forms SearchBar. It keeps the native SearchView
 * expanded and swaps its built-in magnifier icon for the app's search drawable.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using CustomSearchBarRenderer = pridetro.Droid.CustomSearchBarRenderer;

[assembly: ExportRenderer(typeof(SearchBar), typeof(CustomSearchBarRenderer))]

namespace pridetro.Droid
{
    public class CustomSearchBarRenderer : SearchBarRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            if (Control != null)
            {
                var searchView = Control;
                searchView.Iconified = true;
                // With iconified-by-default off, the query box stays open instead of collapsing to
                // an icon.
                searchView.SetIconifiedByDefault(false);

                // The magnifier ImageView belongs to the platform SearchView, so its id is looked
                // up by resource name at runtime.
                int search_mag_icon = this.Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
                ImageView _SearchViewIcon = searchView.FindViewById(search_mag_icon) as ImageView;
                _SearchViewIcon.SetImageResource(Resource.Drawable.search);
            }
        }
    }
}
