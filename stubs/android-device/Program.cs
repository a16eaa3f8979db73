// Stands in for an Android phone with the app installed: boots the stand-in device, launches the
// app's MainLauncher activity, and connects the device's text screen and commands to the console.
//
//   dotnet run --project stubs/android-device [-- --app PATH|NAME] [--activity NAME] [--data DIR] [--package NAME]
//
// The data folder defaults to the PRIDETRO_DEVICE_DIR environment variable.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Loader;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;

namespace AndroidDevice
{
	static class Program
	{
		const string Usage = "usage: android-device [--app PATH|NAME] [--activity NAME] [--data DIR] [--package NAME]";

		static int Main(string[] args)
		{
			string app = "pridetro.Droid";
			var options = new DeviceOptions();
			for (int i = 0; i < args.Length; i++)
			{
				string value = i + 1 < args.Length ? args[i + 1] : null;
				switch (args[i])
				{
					case "--app":
						app = value;
						break;
					case "--activity":
						options.LauncherActivity = value;
						break;
					case "--data":
						options.DataDirectory = value;
						break;
					case "--package":
						options.PackageName = value;
						break;
					default:
						Console.Error.WriteLine(Usage);
						return 2;
				}
				if (value == null)
				{
					Console.Error.WriteLine(Usage);
					return 2;
				}
				i++;
			}
			Assembly assembly;
			try
			{
				assembly = Load(app);
			}
			catch (Exception e) when (e is FileNotFoundException || e is FileLoadException || e is BadImageFormatException)
			{
				Console.Error.WriteLine("cannot load the app " + app + ": " + e.Message);
				return 1;
			}
			ScannerCamera.Connect();
			Android.Runtime.AndroidDevice.Boot(assembly, options);
			NetworkSwitch.Connect();
			new DeviceConsole().Run(Console.In, Console.Out, !Console.IsInputRedirected);
			return 0;
		}

		/// <summary>
		/// Loads the app by file path (its folder then serves its dependencies) or by name.
		/// </summary>
		static Assembly Load(string app)
		{
			if (!File.Exists(app))
				return Assembly.Load(new AssemblyName(app));
			string path = Path.GetFullPath(app);
			string folder = Path.GetDirectoryName(path);
			AssemblyLoadContext.Default.Resolving += (context, name) =>
			{
				string candidate = Path.Combine(folder, name.Name + ".dll");
				return File.Exists(candidate) ? context.LoadFromAssemblyPath(candidate) : null;
			};
			return AssemblyLoadContext.Default.LoadFromAssemblyPath(path);
		}
	}
}
