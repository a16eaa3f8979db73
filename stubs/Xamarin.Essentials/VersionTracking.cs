// Stands in for Xamarin.Essentials VersionTracking on Android: the versions and builds launched so far
// persist in the stand-in device's folder; the current ones are the installed package's (AppPackage).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        const string StoreFile = "essentials/versiontracking.properties";
        const string VersionsKey = "versions";
        const string BuildsKey = "builds";

        static VersionTracking()
        {
            var store = DeviceFolder.ReadProperties(StoreFile);
            var versions = Trail(store, VersionsKey);
            var builds = Trail(store, BuildsKey);

            IsFirstLaunchForCurrentVersion = !versions.Contains(AppPackage.VersionName);
            if (IsFirstLaunchForCurrentVersion)
            {
                versions.Add(AppPackage.VersionName);
            }
            IsFirstLaunchForCurrentBuild = !builds.Contains(AppPackage.VersionCode);
            if (IsFirstLaunchForCurrentBuild)
            {
                builds.Add(AppPackage.VersionCode);
            }
            if (IsFirstLaunchForCurrentVersion || IsFirstLaunchForCurrentBuild)
            {
                store[VersionsKey] = string.Join("|", versions);
                store[BuildsKey] = string.Join("|", builds);
                DeviceFolder.WriteProperties(StoreFile, store);
            }
        }

        public static bool IsFirstLaunchForCurrentVersion { get; }

        public static bool IsFirstLaunchForCurrentBuild { get; }

        static List<string> Trail(Dictionary<string, string> store, string key)
        {
            return store.TryGetValue(key, out var joined)
                ? joined.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).ToList()
                : new List<string>();
        }
    }
}
