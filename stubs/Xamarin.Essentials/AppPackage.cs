// Stands in for the installed Android package's version (PackageInfo.VersionName / VersionCode) that
// Xamarin.Essentials reads: the stand-in device sets it in package.properties of its folder
// (versionName=..., versionCode=...). Without it, the Forms app assembly's version gives both:
// its first three parts the name, its fourth the code.
using System.Reflection;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    static class AppPackage
    {
        const string PackageFile = "package.properties";

        public static string VersionName => Read("versionName", AssemblyVersion().ToString(3));

        public static string VersionCode => Read("versionCode", AssemblyVersion().Revision.ToString());

        static string Read(string key, string fallback)
        {
            return DeviceFolder.ReadProperties(PackageFile).TryGetValue(key, out var value) && value.Length > 0 ? value : fallback;
        }

        static System.Version AssemblyVersion()
        {
            var app = Application.Current?.GetType().Assembly ?? Assembly.GetEntryAssembly();
            var version = app?.GetName().Version ?? new System.Version(1, 0, 0, 0);
            return new System.Version(version.Major, version.Minor, System.Math.Max(version.Build, 0), System.Math.Max(version.Revision, 0));
        }
    }
}
