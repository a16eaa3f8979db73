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
    internal class VeldariaFormsFooterRenderer : ViewRenderer<VeldariaFormsFooter, VeldariaFooterView>
    {
        protected override void Dispose(bool disposing)
        {
            // The shared element drops its native view before the base dispose runs, while Element
            // is still reachable.
            Element.SetNativeObject(null);
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<VeldariaFormsFooter> e)
        {
            base.OnElementChanged(e);

            // The native footer is built only once; a later element change reuses the same
            // control.
            if (Control == null)
            {
                VeldariaFooterView nativeFooter = new VeldariaFooterView(Context, (IAttributeSet)null);
                // The element gets its native view before SetNativeControl, so the element can
                // reach it as soon as the control is in place.
                e.NewElement.SetNativeObject(nativeFooter);
                SetNativeControl(nativeFooter);
            }
        }
    }
}
