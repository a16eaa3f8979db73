/*
 * Android renderer registered for every Xamarin.Forms ListView. Once an element is attached, it
 * replaces the native divider with a solid Constants.backgroundGreyColor drawable of height
 * Constants.dividerHeight.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using pridetro.Droid;
using pridetro;
using Android.Graphics.Drawables;
using Android.Graphics;

[assembly: ExportRenderer(typeof(ListView), typeof(CustomListViewRenderer))]
namespace pridetro.Droid
{
    public class CustomListViewRenderer : ListViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                global::Android.Widget.ListView listView = Control;
                // ParseColor throws if the constant is not a colour string Android can parse.
                listView.Divider = new ColorDrawable(global::Android.Graphics.Color.ParseColor(Constants.backgroundGreyColor));
                listView.DividerHeight = Constants.dividerHeight;
            }
        }
    }
}
