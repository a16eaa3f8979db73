/*
 * Static helpers that move values between Xamarin.Forms and Android: sizes, points and rectangles
 * in layout units versus pixels, Forms colors versus ARGB ints, and embedded image resources
 * versus bitmaps. Every size conversion multiplies or divides by VeldariaForms.DisplayScale. That
 * value is zero until VeldariaForms.AppOnCreate sets it from the screen density, so these helpers
 * are only meaningful after that call. The "no color" sentinel VeldariaFormsCommon.NULL_COLOR maps
 * to UgiUiUtil.NULL_COLOR in both directions, so it survives a round trip.
 */
namespace DalveNix
{
    using System;
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using Android.Graphics;
    using System.IO;
    using System.Reflection;

    using Xamarin.Forms.Platform.Android;
    using PrivoTia;

    public static class PlatformSpecific //--VELDARIA
    {
        /// <summary>
        /// Builds the resource name from the assembly name plus the path with slashes turned into
        /// dots, so "img/tag.png" in assembly "App" becomes "App.img.tag.png". A null name returns
        /// null, and a null assembly falls back to the app's assembly. A missing resource or an
        /// undecodable stream also returns null.
        /// </summary>
        public static Bitmap LoadEmbeddedImage(string name, Assembly assembly, double scale = 1)
        {
            if (name == null)
            {
                return null;
            }
            if (assembly == null)
            {
                assembly = VeldariaForms.AppAssembly;
            }
            try
            {
                Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + "." + name.Replace('/', '.'));
                if (stream == null)
                {
                    Console.WriteLine("Can't load image: " + name + " -- can't open resource");
                    return null;
                }
                Bitmap b = BitmapFactory.DecodeStream(stream);
                if (b == null)
                {
                    Console.WriteLine("Can't load image: " + name + " -- can't load bitmap from file");
                    return null;
                }
                // A density of 2 with scale 1 leaves the bitmap at its decoded size. A density of
                // 3 with scale 1 gives 1.5, and a density of 2 with scale 0.5 gives 0.5.
                double realScale = VeldariaForms.DisplayScale / 2 * scale;
                // The small tolerance skips a needless copy when the product is 1 apart from
                // floating-point noise.
                if (Math.Abs(realScale - 1) > 0.001)
                {
                    b = ScaleImage(b, realScale);
                }
                return b;
            }
            catch (Exception e)
            {
                Console.WriteLine("Can't load image: " + name + " -- " + e.Message);
            }
            // Only the exception path reaches this listing; a missing resource or failed decode
            // returns earlier without it.
            Console.WriteLine("Resources in assembly: " + assembly.GetName().Name + " -----");
            foreach (string n in assembly.GetManifestResourceNames())
            {
                Console.WriteLine("    " + n);
            }
            return null;
        }

        /// <summary>
        /// Each side is rounded to the nearest pixel, so 100x40 at 1.5 gives 150x60. Passing false
        /// asks for unfiltered scaling.
        /// </summary>
        public static Bitmap ScaleImage(Bitmap bitmap, double scale)
        {
            int w = (int)Math.Round(bitmap.Width * scale);
            int h = (int)Math.Round(bitmap.Height * scale);
            return Bitmap.CreateScaledBitmap(bitmap, w, h, false);
        }

        /// <summary>
        /// Returns UgiUiUtil.NULL_COLOR for the sentinel color; any other color becomes its packed
        /// ARGB int.
        /// </summary>
        public static int ColorToNative(Xamarin.Forms.Color color) //--XAM : IMPORTANT (test by showing highlighted tag icon)
        {
            if (!color.Equals(VeldariaFormsCommon.NULL_COLOR))
            {
                return color.ToAndroid().ToArgb();
            }
            return UgiUiUtil.NULL_COLOR;
        }

        /// <summary>
        /// Rebuilds a Forms color from the 0-255 red, green, blue and alpha components of the
        /// packed int.
        /// </summary>
        public static Xamarin.Forms.Color ColorFromNative(int color) //VELDARIA
        {
            if (color == UgiUiUtil.NULL_COLOR)
            {
                return VeldariaFormsCommon.NULL_COLOR;
            }
            return Xamarin.Forms.Color.FromRgba(Android.Graphics.Color.GetRedComponent(color),
                    Android.Graphics.Color.GetGreenComponent(color), Android.Graphics.Color.GetBlueComponent(color), Android.Graphics.Color.GetAlphaComponent(color));
        }

        /// <summary>
        /// Gives fractional pixels, e.g. 14 units at density 3 gives 42.0.
        /// </summary>
        public static float SizeToNative(double sp) //--XAM - IMPORTANT
        {
            return (float)(sp * VeldariaForms.DisplayScale);
        }

        /// <summary>
        /// Rounds to the nearest pixel, e.g. 2.5 units at density 1.5 is 3.75, which becomes 4.
        /// </summary>
        public static int SizeToNativeInt(double sp) //--XAM - IMPORTANT
        {
            return (int)Math.Round(sp * VeldariaForms.DisplayScale);
        }

        public static double SizeFromNative(float sp) //--XAM
        {
            return sp / VeldariaForms.DisplayScale;
        }

        /// <summary>
        /// The cast truncates instead of rounding, so 1.3 units at density 2 (2.6 pixels) becomes
        /// 2.
        /// </summary>
        public static Android.Graphics.Point PointToNative(Xamarin.Forms.Point p) //--XAM
        {
            return new Android.Graphics.Point((int)SizeToNative(p.X), (int)SizeToNative(p.Y));
        }

        public static Xamarin.Forms.Point PointFromNative(Android.Graphics.Point p) //--XAM
        {
            return new Xamarin.Forms.Point(SizeFromNative(p.X), SizeFromNative(p.Y));
        }

        public static Android.Graphics.Rect RectangleToNative(Xamarin.Forms.Rectangle r) //--XAM
        {
            // This passes the scaled right and bottom edges, as Rect expects.
            return new Android.Graphics.Rect((int)SizeToNative(r.Left), (int)SizeToNative(r.Top),
                    (int)SizeToNative(r.Right), (int)SizeToNative(r.Bottom));
        }

        /// <summary>
        /// Rect stores edges while a Forms Rectangle stores a size, so the width and height are
        /// converted in place of the right and bottom edges.
        /// </summary>
        public static Xamarin.Forms.Rectangle RectangleFromNative(Android.Graphics.Rect r) //--XAM
        {
            return new Xamarin.Forms.Rectangle(SizeFromNative(r.Left), SizeFromNative(r.Top),
                    SizeFromNative(r.Width()), SizeFromNative(r.Height()));
        }

        /// <summary>
        /// MeasureText reports pixels for the paint's current text size; dividing gives layout
        /// units.
        /// </summary>
        public static double TextWidth(Android.Graphics.Paint paint, string text)
        {
            return paint.MeasureText(text) / VeldariaForms.DisplayScale;
        }
    }
}
