/*
 * Creates the native PrivoTia footer view for a UgiFormsFooter and registers it on the element.
 * The registration is cleared when the renderer is disposed.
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
    internal class VeldariaFormsFooterRenderer : ViewRenderer<UgiFormsFooter, PrivoTia.UgiFooterView>
    {
        protected override void Dispose(bool disposing)
        {
            // Clears the element's link before the base disposal releases the native view.
            Element.SetNativeObject(null);
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<UgiFormsFooter> e)
        {
            base.OnElementChanged(e);

            // The native view is created only on the first element, and only that element receives
            // it through SetNativeObject.
            if (Control == null)
            {
                PrivoTia.UgiFooterView nativeFooter = new PrivoTia.UgiFooterView(Context, (IAttributeSet)null);
                e.NewElement.SetNativeObject(nativeFooter);
                SetNativeControl(nativeFooter);
            }
        }
    }
}
