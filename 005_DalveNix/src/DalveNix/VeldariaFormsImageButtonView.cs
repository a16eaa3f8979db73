/*
 * An image button that swaps to a highlighted bitmap while pressed and runs Action on click.
 * SetImage loads the normal bitmap and reports its size. SetHighlightedImage loads the pressed
 * bitmap. Both bitmaps come from embedded resources through LoadEmbeddedImage.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using PrivoTia;

namespace DalveNix
{
    public class VeldariaFormsImageButtonView : ImageButton //--VELDARIA PLATFORM
    {
        public Action Action { get; set; }

        private Bitmap bitmap, highlightedBitmap;

        public VeldariaFormsImageButtonView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Action is read at click time, so it can be assigned or replaced after construction.
            Click += (object sender, EventArgs args) =>
            {
                if (Action != null)
                {
                    Action();
                }
            };
            // Down shows the highlighted bitmap even if none was loaded, which clears the image
            // until Up or Cancel restores the normal one. Leaving the event unhandled lets the
            // button's own touch processing run, so Click still fires.
            Touch += (object v, View.TouchEventArgs e) =>
            {
                if (e.Event.Action == MotionEventActions.Down)
                {
                    SetImageBitmap(highlightedBitmap);
                }
                else if (e.Event.Action == MotionEventActions.Up || e.Event.Action == MotionEventActions.Cancel)
                {
                    SetImageBitmap(bitmap);
                }
                e.Handled = false;  //--ANDROID
            };
            // From API 16 the background is removed entirely; older versions get a transparent
            // color instead.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 16)
            {
                Background = null;
            }
            else
            {
                SetBackgroundColor(global::Android.Graphics.Color.Transparent);
            }
        }

        /// <summary>
        /// From API 16 the reported size is in layout units, e.g. a 96-pixel bitmap at density 3
        /// gives 32. Below API 16 it is raw pixels. A failed load reports 0 by 0 and leaves the
        /// current image on screen.
        /// </summary>
        public void SetImage(string name, System.Reflection.Assembly assembly, double scale, out double width, out double height)
        {
            bitmap = PlatformSpecific.LoadEmbeddedImage(name, assembly, scale);
            if (bitmap != null)
            {
                SetImageBitmap(bitmap);
                if ((int)global::Android.OS.Build.VERSION.SdkInt >= 16)
                {
                    width = bitmap.Width / VeldariaForms.DisplayScale;
                    height = bitmap.Height / VeldariaForms.DisplayScale;
                }
                else
                {
                    width = bitmap.Width;
                    height = bitmap.Height;
                }
            }
            else
            {
                width = 0;
                height = 0;
            }
        }

        public void SetHighlightedImage(string name, System.Reflection.Assembly assembly, double scale)
        {
            highlightedBitmap = PlatformSpecific.LoadEmbeddedImage(name, assembly, scale);
        }
    }
}
