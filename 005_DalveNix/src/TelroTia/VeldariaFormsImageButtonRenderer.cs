/*
 * Creates the native image button view for a VeldariaFormsImageButton, wires any long press action
 * and registers the view on the element. The registration is cleared when the renderer is
 * disposed.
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
    internal class VeldariaFormsImageButtonRenderer : ViewRenderer<VeldariaFormsImageButton, VeldariaFormsImageButtonView>
    {
        protected override void Dispose(bool disposing)
        {
            // Clears the element's link before the base disposal releases the native view.
            Element.SetNativeObject(null);
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<VeldariaFormsImageButton> e)
        {
            base.OnElementChanged(e);

            if (Control == null)
            {
                VeldariaFormsImageButtonView nativeButton = new VeldariaFormsImageButtonView(Context, null);
                // The long press handler is attached only if the action exists when the view is
                // created. It calls the action on the element that was new at that moment.
                if (e.NewElement.LongPressAction != null)
                {
                    nativeButton.LongClick += (object sender, Android.Views.View.LongClickEventArgs ev) =>
                    {
                        e.NewElement.LongPressAction();
                    };
                }
                e.NewElement.SetNativeObject(nativeButton);
                SetNativeControl(nativeButton);
            }
        }
    }
}
