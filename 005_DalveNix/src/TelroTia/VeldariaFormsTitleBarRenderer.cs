/*
 * Creates the native PrivoTia title view for a VeldariaFormsTitleBar once, with its title
 * centered, and registers it on the element. The registration is cleared when the renderer is
 * disposed.
 */
using Xamarin.Forms.Platform.Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Xamarin.Forms;
using Android.Content.Res;
using Android.Graphics.Drawables;
using DalveNix;

using PrivoTia;
using TalviRio;

namespace TelroTia //--VELDARIA PLATFORM
{
    internal class VeldariaFormsTitleBarRenderer : ViewRenderer<VeldariaFormsTitleBar, PrivoTia.UgiTitleView>
    {
        protected override void Dispose(bool disposing)
        {
            // Clears the element's link before the base disposal releases the native view.
            Element.SetNativeObject(null);
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<VeldariaFormsTitleBar> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                PrivoTia.UgiTitleView nativeTitleBar = new PrivoTia.UgiTitleView(Context, (IAttributeSet)null);
                nativeTitleBar.CenterTitle = true;  //--ANDROID
                // Here the control is installed before the element is told about it, the reverse
                // of the other renderers in this group.
                SetNativeControl(nativeTitleBar);
                e.NewElement.SetNativeObject(nativeTitleBar);
            }
        }
    }
}
