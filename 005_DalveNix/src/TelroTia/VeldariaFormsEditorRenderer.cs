/*
 * Gives the native multi-line editor the element's background color and black text.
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
    internal class VeldariaFormsEditorRenderer : EditorRenderer //--VELDARIA PLATFORM
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (Control != null) //--ANDROID
            {
                // The sentinel NULL_COLOR becomes UgiUiUtil.NULL_COLOR here rather than a real
                // color.
                Control.SetBackgroundColor(new Android.Graphics.Color(PlatformSpecific.ColorToNative(e.NewElement.BackgroundColor)));

                // Black regardless of the element's TextColor.
                Control.SetTextColor(global::Android.Graphics.Color.Black);
            }
        }
    }
}
