/*
 * Replaces the renderer for every Entry: after the base custom renderer builds the native text
 * field, it adds the no-suggestions flag to the existing input type and keeps the other input
 * flags.
 */
using Android.Content;
using Android.Text;
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(NoAutoCapEntryRenderer))]
namespace pridetro.Droid
{
    //custom renderer for text fields
    public class NoAutoCapEntryRenderer : CustomEntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.InputType = Control.InputType | InputTypes.TextFlagNoSuggestions;
            }
        }
    }
}
