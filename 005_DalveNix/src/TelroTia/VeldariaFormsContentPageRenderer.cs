/*
 * Detects the soft keyboard by watching the root view's global layout while the page is attached,
 * and passes the result to the page. The listener is registered in OnAttachedToWindow and removed
 * in OnDetachedFromWindow.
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
    internal class VeldariaFormsContentPageRenderer : PageRenderer
    {
        GlobalLayoutListener globalLayoutListener;

        public class GlobalLayoutListener : Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
        {
            VeldariaFormsContentPage contentPage;

            public GlobalLayoutListener(VeldariaFormsContentPage cp)
            {
                contentPage = cp;
            }

            /// <summary>
            /// The keyboard counts as shown when the page is more than 100 units shorter than the
            /// display, e.g. 640 - 380 = 260. The full page height is passed along with an offset
            /// of 0.
            /// </summary>
            public void OnGlobalLayout() //--ANDROID
            {
                double deltaHeight = VeldariaForms.DisplaySizeUnits.Height - contentPage.Height;
                contentPage.AdjustContentForKeyboard(deltaHeight > 100, 0, contentPage.Height);
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            // Element must be a VeldariaFormsContentPage; with any other page the cast gives null
            // and the listener throws on its first layout pass.
            globalLayoutListener = new GlobalLayoutListener(Element as VeldariaFormsContentPage);
            RootView.ViewTreeObserver.AddOnGlobalLayoutListener(globalLayoutListener);
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();

            // Removal stops layout passes on the root view from calling into a page whose renderer
            // has left the window.
            RootView.ViewTreeObserver.RemoveOnGlobalLayoutListener(globalLayoutListener);
        }
    }
}
