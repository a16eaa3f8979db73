using Android.Content;
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ContentPage), typeof(CustomContentPageRenderer))]
namespace pridetro.Droid
{
    /// <summary>
    /// Custom Renderer to get the pages loaded implicitly with observer for shake and gesture actions
    /// </summary>
    public class CustomContentPageRenderer : PageRenderer
    {
        /// <summary>
        /// Page changed event
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            //call the base implementation
            base.OnElementChanged(e);
            //initialize the sensor detector for gestures on the current page
            SensoreDetector.getSensorDetectorInstance();
        }
    }
}
