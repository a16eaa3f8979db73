/*
 * Styles the native single-line entry with fixed padding and black text. From API 16 it also gets
 * a rounded gray outline as its background.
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
    internal class VeldariaFormsEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // The margin is truncated to whole pixels, e.g. 4 units at density 2.625 gives 10.
                // Left and right then get 20 pixels, and top and bottom get 10.
                int margin = (int)PlatformSpecific.SizeToNative(4);
                Control.SetPadding(margin * 2, margin, margin + margin, margin);
                Control.SetTextColor(global::Android.Graphics.Color.Black);
                // Below API 16 the platform's default entry background is kept.
                if ((int)global::Android.OS.Build.VERSION.SdkInt >= 16)
                {
                    var radius = PlatformSpecific.SizeToNative(6);
                    var color = global::Android.Graphics.Color.ParseColor("#cccccc");
                    // All four corners take the same 6-unit radius, and only the 2-unit outline is
                    // drawn, with no fill.
                    ShapeDrawable sd = new ShapeDrawable(
                        new Android.Graphics.Drawables.Shapes.RoundRectShape(
                            new float[] { radius, radius, radius, radius, radius, radius, radius, radius }, null, null));
                    sd.Paint.Color = color;
                    sd.Paint.SetStyle(Paint.Style.Stroke);
                    sd.Paint.StrokeWidth = PlatformSpecific.SizeToNative(2);
                    Control.Background = sd;
                }
            }
        }
    }
}
