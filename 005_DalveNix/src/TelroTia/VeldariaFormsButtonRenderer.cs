/*
 * Customizes the native Android button for each new Forms button. It hands the native control to
 * the shared UgiFormsButton and turns off all-caps text. It applies padding that depends on the
 * API level and builds a GradientDrawable background from the element's color, border and corner
 * radius. It also wires a long press handler when the element has one.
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
    internal class VeldariaFormsButtonRenderer : ButtonRenderer
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null) //--ANDROID: no change notifs on XFA
            {
                var veldariaButton = e.NewElement as UgiFormsButton;
                // The shared button keeps the native view so common code can reach it; this cast
                // assumes only VeldariaFormsButton uses this renderer.
                veldariaButton.NativeObject = Control;

                // Keeps the button text in the case it was given.
                Control.SetAllCaps(false);

                // API 15 and below get 4 units left and right and 2 units top and bottom. API 16
                // to 19 keep only the horizontal 4 units, and later versions get no padding. For
                // example, at density 2 on API 18 this is 8 pixels at each side.
                if ((int)global::Android.OS.Build.VERSION.SdkInt <= 15)
                {
                    Control.SetPadding(
                            PlatformSpecific.SizeToNativeInt(4), PlatformSpecific.SizeToNativeInt(2),
                            PlatformSpecific.SizeToNativeInt(4), PlatformSpecific.SizeToNativeInt(2));
                }
                else if ((int)global::Android.OS.Build.VERSION.SdkInt <= 19)
                {
                    Control.SetPadding(
                            PlatformSpecific.SizeToNativeInt(4), 0,
                            PlatformSpecific.SizeToNativeInt(4), 0);
                }
                else
                {
                    Control.SetPadding(0, 0, 0, 0);
                }

                // The fill color is always set, while corners and stroke are added only when there
                // is a border or a non-transparent background.
                GradientDrawable background = new GradientDrawable();
                background.SetColor(PlatformSpecific.ColorToNative(e.NewElement.BackgroundColor));
                if (e.NewElement.BorderWidth > 0 || e.NewElement.BackgroundColor != Xamarin.Forms.Color.Transparent)
                {
                    background.SetCornerRadius(PlatformSpecific.SizeToNative(e.NewElement.BorderRadius));
                    if (e.NewElement.BorderWidth > 0)
                    {
                        // The stroke width is rounded to whole pixels, e.g. 1.5 units at density 2
                        // gives 3.
                        background.SetStroke(PlatformSpecific.SizeToNativeInt(e.NewElement.BorderWidth), new Android.Graphics.Color(PlatformSpecific.ColorToNative(e.NewElement.BorderColor)));
                    }
                }
                Control.SetBackground(background);

                // Checked once when the element arrives, so a LongPressAction assigned later has
                // no effect on this control.
                if (veldariaButton.LongPressAction != null)
                {
                    Control.LongClick += (object sender, Android.Views.View.LongClickEventArgs ev) =>
                    {
                        veldariaButton.LongPressAction();
                    };
                }
            }
        }
    }
}
