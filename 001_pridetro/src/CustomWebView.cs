/*
 * Subclass of WebView adding only a base constructor call. The base is named in full because the
 * imported AndroidSpecific namespace also has a WebView.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace pridetro
{
    public class CustomWebView : Xamarin.Forms.WebView
    {

        #region Constructors
        
        public CustomWebView() : base()
        {
        }

		#endregion

	}
}
