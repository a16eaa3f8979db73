using System;
using Android.OS;
using Android.Runtime;
using pridetro;
using pridetro.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(OSHelper))]
namespace pridetro.Droid
{
    /// <summary>
    /// Class to aid with the Operating system on Android
    /// </summary>
    public class OSHelper : OSHelperInterface
    {
        public static readonly string AndroidAsString = "running Android";

        /// <summary>
        /// Function to fetch the build number on Android for this application
        /// </summary>
        public int getAPIVersion()
        {
            // Build.VERSION.Sdk is a string, so it is parsed; Convert.ToInt32 throws if it is not
            // numeric.
            return Convert.ToInt32(Build.VERSION.Sdk);
        }

        /// <summary>
        /// Function to get the device operating system and release version on Android
        /// </summary>
        public string GetDeviceDetails()
        {
            // Gives "<model> running Android <release>", with the parts joined by
            // UIConstants.space.
            return Build.Model + UIConstants.space + AndroidAsString + UIConstants.space + Android.OS.Build.VERSION.Release;
        }
    }
}
