/*
 * Holds the platform-neutral part of the app setup. It records the rotation flags passed to
 * AppOnCreate and supplies empty lifecycle hooks that the Android class calls before its own work.
 * It also defines the NULL_COLOR sentinel for "no color", the UI accent color, the app's color
 * delegate hook, and helpers that name and list embedded resources.
 */
using System;
using System.Reflection;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using PrivoTia;

namespace DalveNix
{
    public class VeldariaFormsCommon
    {

        public static bool HandleScreenRotation { get; set; }
        public static bool AllowRotationOnTablet { get; set; }

        public static void AppOnCreate(bool handleScreenRotation, bool allowRotationOnTablet) //--XAM
        {
            HandleScreenRotation = handleScreenRotation;
            AllowRotationOnTablet = allowRotationOnTablet;
        }

        public static void AppOnStart() //--XAM
        {
        }

        public static void AppOnSleep() //--XAM
        {
        }

        public static void AppOnResume() //--XAM
        {
        }

        /// <summary>
        /// Compared by value, so a real color with exactly these components is indistinguishable
        /// from "no color".
        /// </summary>
        public static Color NULL_COLOR { get { return Color.FromRgba(18, 35, 52, 69); } } //--XAM
        public static Color UI_COLOR { get { return Color.FromRgb(0, 118, 255); } } //--XAM

        public interface IUiDelegate
        {
            Color UiThemeColor { get; } //--XAM
            Color UiTextColorOnThemeColor { get; } //--XAM
        }

        /// <summary>
        /// Stays null unless the app assigns it; FormsUIDelegate then falls back to default colors.
        /// </summary>
        public static IUiDelegate TheUiDelegate;

        internal static bool ColorIsNull(Color color)
        {
            return color.Equals(NULL_COLOR);
        }

        /// <summary>
        /// Uses the same naming rule as LoadEmbeddedImage, e.g. "icons/ok.png" in assembly "App"
        /// gives "App.icons.ok.png".
        /// </summary>
        public static string GetEmbeddedResourceName(Assembly assembly, string name) //--XAM
        {
            return assembly.GetName().Name + "." + name.Replace('/', '.');
        }
        /// <summary>
        /// GetExecutingAssembly is the assembly containing this class, which need not be the app's
        /// assembly.
        /// </summary>
        public static string GetEmbeddedResourceName(string name)
        {
            return GetEmbeddedResourceName(Assembly.GetExecutingAssembly(), name);
        }

        public static void LogResources(Assembly assembly)
        {
            System.Console.WriteLine("Resources in assembly: " + assembly.GetName().Name);
            foreach (string n in assembly.GetManifestResourceNames())
            {
                System.Console.WriteLine("    " + n);
            }
        }
        public static void LogResources()
        {
            LogResources(Assembly.GetExecutingAssembly());
        }
    }
}
