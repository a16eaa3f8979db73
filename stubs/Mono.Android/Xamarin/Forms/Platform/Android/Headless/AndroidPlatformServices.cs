// Stands in for the platform services of Xamarin.Forms.Platform.Android (Device.PlatformServices):
// the device's main thread and timers, the app's assemblies, named sizes, the isolated storage in
// the app's files folder, and native sizes estimated from text and control kind.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	sealed class AndroidPlatformServices : IPlatformServices
	{
		static readonly HttpClient Http = new HttpClient();
		Assembly[] assemblies;

		public bool IsInvokeRequired => !global::Android.OS.Looper.MainLooper.IsCurrentThread;

		public string RuntimePlatform => Device.Android;

		/// <summary>
		/// Always Light in this stub, where Xamarin.Forms reads the night bit of the device's UI
		/// mode and can give Dark.
		/// </summary>
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action)
		{
			AndroidDevice.Post(action);
		}

		public Ticker CreateTicker()
		{
			return new LooperTicker();
		}

		/// <summary>
		/// The app assembly, the assemblies it references that are not the framework's, and this
		/// one (whose registrations come first, so the app's own override them).
		/// </summary>
		public Assembly[] GetAssemblies()
		{
			// The assemblies are found by walking references out from the app assembly and then
			// cached, where Xamarin.Forms returns every assembly loaded in the app domain, so one
			// that no reference reaches is missing here.
			if (assemblies != null)
				return assemblies;
			var found = new List<Assembly> { typeof(AndroidPlatformServices).Assembly };
			var pending = new Queue<Assembly>();
			pending.Enqueue(AndroidDevice.AppAssembly);
			while (pending.Count > 0)
			{
				var assembly = pending.Dequeue();
				if (found.Contains(assembly))
					continue;
				found.Add(assembly);
				foreach (var reference in assembly.GetReferencedAssemblies())
				{
					string name = reference.Name;
					if (name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal)
						|| name == "netstandard" || name == "mscorlib")
						continue;
					try
					{
						pending.Enqueue(Assembly.Load(reference));
					}
					catch (IOException)
					{
					}
				}
			}
			return assemblies = found.ToArray();
		}

		public string GetHash(string input)
		{
			return GetMD5Hash(input);
		}

		public string GetMD5Hash(string input)
		{
			return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
		}

		/// <summary>
		/// The sizes Xamarin.Forms uses on Android, in scaled pixels.
		/// </summary>
		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Default:
					return typeof(Entry).IsAssignableFrom(targetElementType) || typeof(Editor).IsAssignableFrom(targetElementType)
						|| typeof(SearchBar).IsAssignableFrom(targetElementType) ? 18 : 14;
				case NamedSize.Micro:
					return 10;
				case NamedSize.Small:
					return 14;
				case NamedSize.Medium:
					return 18;
				case NamedSize.Large:
					return 22;
				case NamedSize.Body:
					return 16;
				case NamedSize.Caption:
					return 12;
				case NamedSize.Header:
					return 96;
				case NamedSize.Subtitle:
					return 16;
				case NamedSize.Title:
					return 24;
				default:
					throw new ArgumentOutOfRangeException(nameof(size));
			}
		}

		public Color GetNamedColor(string name)
		{
			return Color.Default;
		}

		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
		{
			return Http.GetStreamAsync(uri, cancellationToken);
		}

		public IIsolatedStorageFile GetUserStoreForApplication()
		{
			return new IsolatedStorage(Path.Combine(AndroidDevice.FilesPath, ".config", ".isolated-storage"));
		}

		public void OpenUriAction(Uri uri)
		{
			var intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionView);
			intent.SetDataAndType(global::Android.Net.Uri.Parse(uri.ToString()), null);
			intent.AddFlags(global::Android.Content.ActivityFlags.NewTask);
			global::Android.App.Application.Context.StartActivity(intent);
		}

		/// <summary>
		/// Runs the callback on the main thread every interval for as long as it returns true.
		/// </summary>
		public void StartTimer(TimeSpan interval, Func<bool> callback)
		{
			long millis = (long)interval.TotalMilliseconds;
			void Tick()
			{
				if (callback())
					global::Android.OS.Looper.MainLooper.Post(Tick, millis);
			}
			global::Android.OS.Looper.MainLooper.Post(Tick, millis);
		}

		public void QuitApplication()
		{
			HeadlessPlatform.Quit();
		}

		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			// The size is estimated, where Xamarin.Forms measures the renderer's native view.
			return NativeSize.Estimate(view, widthConstraint, heightConstraint);
		}

		sealed class LooperTicker : Ticker
		{
			Timer timer;
			int posted;

			/// <summary>
			/// A fixed 16 ms thread-pool timer drives the frames here, where Xamarin.Forms uses a
			/// ValueAnimator on the main thread.
			/// </summary>
			protected override void EnableTimer()
			{
				timer = new Timer(_ =>
				{
					if (Interlocked.Exchange(ref posted, 1) == 1)
						return;
					AndroidDevice.Post(() =>
					{
						posted = 0;
						SendSignals();
					});
				}, null, 0, 16);
			}

			protected override void DisableTimer()
			{
				timer?.Dispose();
				timer = null;
			}
		}

		sealed class IsolatedStorage : IIsolatedStorageFile
		{
			readonly string root;

			internal IsolatedStorage(string root)
			{
				this.root = root;
				Directory.CreateDirectory(root);
			}

			string Full(string path)
			{
				return Path.Combine(root, path.TrimStart('/'));
			}

			public Task CreateDirectoryAsync(string path)
			{
				Directory.CreateDirectory(Full(path));
				return Task.CompletedTask;
			}

			public Task<bool> GetDirectoryExistsAsync(string path)
			{
				return Task.FromResult(Directory.Exists(Full(path)));
			}

			public Task<bool> GetFileExistsAsync(string path)
			{
				return Task.FromResult(File.Exists(Full(path)));
			}

			public Task<DateTimeOffset> GetLastWriteTimeAsync(string path)
			{
				return Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));
			}

			public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
			{
				return Task.FromResult<Stream>(new FileStream(Full(path), mode, access));
			}

			public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
			{
				return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
			}
		}
	}

	/// <summary>
	/// A phone of 1080 x 1920 pixels at density 3.
	/// </summary>
	sealed class AndroidDeviceInfo : DeviceInfo
	{
		/// <summary>
		/// These are fixed values in this stub, where Xamarin.Forms reads them from the display
		/// metrics and updates them on rotation.
		/// </summary>
		public override Size PixelScreenSize => new Size(1080, 1920);

		public override Size ScaledScreenSize => new Size(360, 640);

		public override double ScalingFactor => 3;
	}

	/// <summary>
	/// Stands in for the system resources of Xamarin.Forms on Android: the Device.Styles styles.
	/// </summary>
	public sealed class SystemResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources()
		{
			// Each style sets only a fixed font size here, where Xamarin.Forms builds it from a
			// text appearance of the Android theme, colour included.
			var resources = new ResourceDictionary();
			resources[Device.Styles.TitleStyleKey] = LabelStyle(24);
			resources[Device.Styles.SubtitleStyleKey] = LabelStyle(16);
			resources[Device.Styles.BodyStyleKey] = LabelStyle(14);
			resources[Device.Styles.CaptionStyleKey] = LabelStyle(12);
			resources[Device.Styles.ListItemTextStyleKey] = LabelStyle(16);
			resources[Device.Styles.ListItemDetailTextStyleKey] = LabelStyle(14);
			return resources;
		}

		static Style LabelStyle(double fontSize)
		{
			var style = new Style(typeof(Label));
			style.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = fontSize });
			return style;
		}
	}

	/// <summary>
	/// What a view would measure on the phone: text by its length and font size, controls by the
	/// sizes Android gives them.
	/// </summary>
	static class NativeSize
	{
		internal static SizeRequest Estimate(VisualElement view, double widthConstraint, double heightConstraint)
		{
			double width, height;
			switch (view)
			{
				case Label label:
					(width, height) = Text(label.FormattedText?.ToString() ?? label.Text, label.FontSize, widthConstraint);
					break;
				case Button button:
					(width, height) = Text(button.Text, button.FontSize, widthConstraint - 32);
					width += 32;
					height = Math.Max(48, height + 16);
					break;
				case Editor _:
					width = 200;
					height = 96;
					break;
				case Entry _:
				case SearchBar _:
				case Picker _:
				case DatePicker _:
				case TimePicker _:
					width = 200;
					height = 48;
					break;
				case Switch _:
					width = 52;
					height = 32;
					break;
				case ProgressBar _:
				case Slider _:
					width = 200;
					height = 32;
					break;
				default:
					width = view.WidthRequest >= 0 ? view.WidthRequest : 40;
					height = view.HeightRequest >= 0 ? view.HeightRequest : 40;
					break;
			}
			if (!double.IsInfinity(widthConstraint))
				width = Math.Min(width, widthConstraint);
			if (!double.IsInfinity(heightConstraint))
				height = Math.Min(height, heightConstraint);
			return new SizeRequest(new Size(width, height), new Size(Math.Min(width, 40), Math.Min(height, 40)));
		}

		static (double, double) Text(string text, double fontSize, double widthConstraint)
		{
			if (fontSize <= 0)
				fontSize = 14;
			double lineWidth = (text ?? "").Length * fontSize * 0.55;
			if (double.IsInfinity(widthConstraint) || widthConstraint <= 0 || lineWidth <= widthConstraint)
				return (lineWidth, Math.Ceiling(fontSize * 1.3));
			return (widthConstraint, Math.Ceiling(lineWidth / widthConstraint) * Math.Ceiling(fontSize * 1.3));
		}
	}
}
