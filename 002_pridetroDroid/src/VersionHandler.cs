using Android.Content.PM;
using Android.Content;
using pridetro.Droid;
using Xamarin.Forms;
using pridetro;

[assembly: Dependency (typeof (VersionHandler))]
namespace pridetro.Droid
{
    /// <summary>
    /// Class to manage the version of the application on Android
    /// </summary>
    public class VersionHandler : IVersionHandler
    {
        /// <summary>
        /// Function to fetch the application version in the build
        /// Used during dev mode and production in sign in screen
        /// </summary>
        public string GetBuildNumber()
        {
            Context context = global::Xamarin.Forms.Forms.Context;
            // Flags of 0 ask only for the basic package info, which has the version name and code.
            PackageInfo appinfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            // Gives version name, UIConstants.dot, then version code. For example, name "1.2" with
            // code 34.
            return appinfo.VersionName + UIConstants.dot + appinfo.VersionCode;
        }
    }
}
