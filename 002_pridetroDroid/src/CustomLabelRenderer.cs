/*
 * Android renderer registered for every Xamarin.Forms Label: when a label with a non-empty
 * FontFamily is attached, it loads the asset named FontFamily plus Constants.fontExtension as a
 * typeface and applies it to the native TextView.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using pridetro.Droid;
using pridetro;

[assembly: ExportRenderer(typeof(Label), typeof(CustomLabelRenderer))]
namespace pridetro.Droid
{
    public class CustomLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                try
                {
                    if (!string.IsNullOrEmpty(e.NewElement.FontFamily))
                    {
                        global::Android.Widget.TextView view = (global::Android.Widget.TextView)Control;
                        // If the asset is missing or cannot be loaded, the exception is swallowed
                        // and the label keeps its default typeface.
                        global::Android.Graphics.Typeface font = global::Android.Graphics.Typeface.CreateFromAsset(Forms.Context.Assets, e.NewElement.FontFamily + Constants.fontExtension);
                        view.Typeface = font;
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
