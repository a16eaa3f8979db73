/*
 * Creates the native segmented control view for a VeldariaFormsSegmentedControl once and registers
 * it on the element. The registration is cleared when the renderer is disposed.
 */
using Xamarin.Forms.Platform.Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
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
    internal class VeldariaFormsSegmentedControlRenderer : ViewRenderer<VeldariaFormsSegmentedControl, VeldariaFormsSegmentedControlView>
    {
        protected override void Dispose(bool disposing)
        {
            // Clears the element's link before the base disposal releases the native view.
            Element.SetNativeObject(null);
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<VeldariaFormsSegmentedControl> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                // Only the first element receives the native view, since later calls find Control
                // already set.
                VeldariaFormsSegmentedControlView nativeSegmentedControl = new VeldariaFormsSegmentedControlView(Context, null);
                e.NewElement.SetNativeObject(nativeSegmentedControl);
                SetNativeControl(nativeSegmentedControl);
            }
        }
    }
}
