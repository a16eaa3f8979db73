// Stands in for android.content.pm: the package manager knows the one app installed on the
// device, with its version taken from the app assembly.
using System;

namespace Android.Content.PM
{
	public abstract class PackageManager : Java.Lang.Object
	{
		public abstract ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags);

		public abstract PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags);

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException(string name) : base(name)
			{
			}
		}
	}

	sealed class DevicePackageManager : PackageManager
	{
		public override ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
		{
			Check(packageName);
			// Fixed flags in this stub, whatever the app declares; Android reads them from the
			// installed package.
			return new ApplicationInfo { Flags = ApplicationInfoFlags.AllowClearUserData | ApplicationInfoFlags.HasCode };
		}

		public override PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			Check(packageName);
			Version version = Runtime.AndroidDevice.AppAssembly.GetName().Version ?? new Version(1, 0);
			return new PackageInfo
			{
				VersionName = version.Major + "." + version.Minor + (version.Build > 0 ? "." + version.Build : ""),
				VersionCode = version.Revision > 0 ? version.Revision : 1,
			};
		}

		static void Check(string packageName)
		{
			if (packageName != Runtime.AndroidDevice.PackageName)
				throw new NameNotFoundException(packageName);
		}
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }

		public int VersionCode { get; set; }
	}

	public class ApplicationInfo : Java.Lang.Object
	{
		public ApplicationInfoFlags Flags { get; set; }
	}

	[Flags]
	public enum ApplicationInfoFlags
	{
		HasCode = 4,
		AllowClearUserData = 64,
	}

	[Flags]
	public enum PackageInfoFlags
	{
	}

	[Flags]
	public enum ConfigChanges
	{
		ScreenSize = 1024,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}
}
