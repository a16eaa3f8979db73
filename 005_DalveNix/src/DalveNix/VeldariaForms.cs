/*
 * Connects the Xamarin.Forms app lifecycle to the Android activity and to the PrivoTia Ugi
 * singleton. AppOnCreate must run first: it captures the current activity and its assembly,
 * forwards creation to Ugi and sets DisplayScale, which all size conversions use. AppOnStart,
 * AppOnSleep and AppOnResume each run the matching common hook and then pass the stored activity
 * to Ugi. The static constructor installs FormsUIDelegate. That delegate answers the PrivoTia
 * library's theme color queries by asking the app's Forms-level TheUiDelegate, falling back to
 * default colors.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using System.Reflection;

namespace DalveNix
{
    public class VeldariaForms : VeldariaFormsCommon //--XAM
    {
        /// <summary>
        /// Set only in AppOnCreate. The lifecycle methods, display size getters and
        /// SetOverlapStatusBar all dereference it, so they need AppOnCreate to have run.
        /// </summary>
        internal static Android.App.Activity activity;    //--VELDARIA - PRIVATE
        internal static Assembly AppAssembly { get; private set; }  //--VELDARIA - PRIVATE

        /// <summary>
        /// Xamarin.Forms must already be initialized with an Activity as its context; otherwise the
        /// cast gives null and reading its type throws.
        /// </summary>
        public static void AppOnCreate(bool handleScreenRotation, bool allowRotationOnTablet) //--XAM
        {
            VeldariaFormsCommon.AppOnCreate(handleScreenRotation, allowRotationOnTablet);
            
            PrivoTia.UgiUiUtil.UseDrataNexStyleAlerts = true;

            activity = global::Xamarin.Forms.Forms.Context as Activity;
            // The assembly that defines the activity's type becomes the default source for
            // LoadEmbeddedImage.
            AppAssembly = Assembly.GetAssembly(activity.GetType());

            PrivoTia.Ugi.Singleton().ActivityOnCreate(activity, handleScreenRotation, allowRotationOnTablet);
            // Density excludes the user's font scale, so every unit and pixel conversion here
            // follows the plain screen density.
            DisplayScale = activity.Application.Resources.DisplayMetrics.Density;
            // The log reads DisplaySizeUnits, which divides by DisplayScale, so it has to follow
            // the assignment above.
            Console.WriteLine("DisplaySizePixels: " + DisplaySizePixels + ", DisplaySizeUnits: " + DisplaySizeUnits + ", DisplayScale: " + DisplayScale);
        }

        public static void AppOnStart() //--XAM
        {
            VeldariaFormsCommon.AppOnStart();
            // Start and resume both map to Ugi's resume call; only sleep maps to pause.
            PrivoTia.Ugi.Singleton().ActivityOnResume(activity);
        }

        public static void AppOnSleep() //--XAM
        {
            VeldariaFormsCommon.AppOnSleep();
            PrivoTia.Ugi.Singleton().ActivityOnPause(activity);
        }

        public static void AppOnResume() //--XAM
        {
            VeldariaFormsCommon.AppOnResume();
            PrivoTia.Ugi.Singleton().ActivityOnResume(activity);
        }

        static VeldariaForms()
        {
            // This runs before any member of VeldariaForms is used, so the reader library gets its
            // UI delegate before AppOnCreate.
            PrivoTia.UgiUiUtil.TheUiDelegate = new FormsUIDelegate();
        }

        /// <summary>
        /// Pixels per layout unit, zero until AppOnCreate runs.
        /// </summary>
        public static double DisplayScale { get; internal set; } //--XAM - INTERNAL

        public static Size DisplaySizePixels //--XAM
        { 
            get
            {
                Android.Util.DisplayMetrics metrics = activity.Application.Resources.DisplayMetrics;
                return new Size(metrics.WidthPixels, metrics.HeightPixels);
            }
        }
        /// <summary>
        /// Pixels divided by the density, e.g. 1080x1920 pixels at density 3 gives 360x640 units.
        /// </summary>
        public static Size DisplaySizeUnits
        {
            get
            {
                Size s = DisplaySizePixels;
                return new Size(s.Width / DisplayScale, s.Height / DisplayScale);
            }
        }

        /// <summary>
        /// A fixed 20 units on every device.
        /// </summary>
        public static double StatusBarHeightForLayout { get { return 20; } }

        /// <summary>
        /// True makes the decor view fit system windows and turns on the translucent status bar
        /// flag; false turns both off.
        /// </summary>
        internal static void SetOverlapStatusBar(bool overlapStatusBar)
        {
            activity.Window.DecorView.SetFitsSystemWindows(overlapStatusBar);
            if (overlapStatusBar)
            {
                activity.Window.AddFlags(WindowManagerFlags.TranslucentStatus);
            }
            else
            {
                activity.Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
            }
        }

        /// <summary>
        /// Adapts the app's Forms-level color delegate to the int colors the PrivoTia library
        /// expects.
        /// </summary>
        private class FormsUIDelegate : PrivoTia.UgiUiUtil.IUiDelegate
        {
            public int UiThemeColor
            {
                get
                {
                    // With no delegate set, or when the delegate returns NULL_COLOR, the default
                    // theme color is used.
                    if (TheUiDelegate != null)
                    {
                        Color c = TheUiDelegate.UiThemeColor;
                        if (c != VeldariaFormsCommon.NULL_COLOR)
                        {
                            return PlatformSpecific.ColorToNative(c);
                        }
                    }
                    return PlatformSpecific.ColorToNative(UgiFormsUtil.DEFAULT_THEME_COLOR);
                }
            }

            public int UiTextColorOnThemeColor
            {
                get
                {
                    // Uses the same fallback rule as UiThemeColor, with the default text color.
                    if (TheUiDelegate != null)
                    {
                        Color c = TheUiDelegate.UiTextColorOnThemeColor;
                        if (c != VeldariaFormsCommon.NULL_COLOR)
                        {
                            return PlatformSpecific.ColorToNative(c);
                        }
                    }
                    return PlatformSpecific.ColorToNative(UgiFormsUtil.DEFAULT_TEXT_COLOR_ON_THEME_COLOR);
                }
            }

            public string UiFontName
            {
                get { return null; }
            }
        }
    }
}
