/*
 * Forwards raw touches on the native label to the VeldariaFormsLabel as gesture states, with
 * coordinates converted to layout units.
 */
using System;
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
    internal class VeldariaFormsLabelRenderer : LabelRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            // Element must be a VeldariaFormsLabel for the handler's cast to work. Coordinates are
            // divided by the density, e.g. x = 90 pixels at density 3 gives 30 units.
            if (Control != null)
            {
                // Android touch events are mapped to gestures: Down to Started, Up and Cancel to
                // Completed, and anything else to Running.
                Control.Touch += (object sender, Android.Views.View.TouchEventArgs ee) =>
                {
                    (Element as VeldariaFormsLabel).OnTouch(ee.Event.Action == MotionEventActions.Down ? GestureStatus.Started
                            : ((ee.Event.Action == MotionEventActions.Up || ee.Event.Action == MotionEventActions.Cancel) ? GestureStatus.Completed : GestureStatus.Running),
                            ee.Event.GetX() / VeldariaForms.DisplayScale, ee.Event.GetY() / VeldariaForms.DisplayScale);
                };
            }
        }
    }
}
