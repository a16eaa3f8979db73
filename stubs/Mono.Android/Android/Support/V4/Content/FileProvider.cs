// Stands in for Android.Support.V4.Content.FileProvider (Android support library): maps a file to
// a content uri through the roots of the app's res/xml/provider_paths.xml, which ships in the app's
// Resources/xml folder beside the app assembly.
using System;
using System.IO;
using System.Xml.Linq;

namespace Android.Support.V4.Content
{
	public class FileProvider : Android.Content.ContentProvider
	{
		public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
		{
			string path = file.AbsolutePath;
			string paths = System.IO.Path.Combine(Runtime.AndroidDevice.AppDirectory, "Resources", "xml", "provider_paths.xml");
			if (File.Exists(paths))
				foreach (var root in XDocument.Load(paths).Root.Elements())
				{
					// The first containing root in file order wins, where Android picks the
					// longest; cache-path and external-files-path tags are skipped, though Android
					// resolves them.
					string top = Root(root.Name.LocalName);
					if (top == null)
						continue;
					string folder = System.IO.Path.GetFullPath(System.IO.Path.Combine(top, (string)root.Attribute("path") ?? "."));
					string relative = System.IO.Path.GetRelativePath(folder, path);
					if (relative.StartsWith("..", StringComparison.Ordinal) || System.IO.Path.IsPathRooted(relative))
						continue;
					var uri = Android.Net.Uri.Parse("content://" + authority + "/" + (string)root.Attribute("name") + "/" + Uri.EscapeDataString(relative).Replace("%2F", "/"));
					uri.LocalFile = path;
					return uri;
				}
			throw new Java.Lang.IllegalArgumentException("Failed to find configured root that contains " + path);
		}

		static string Root(string tag)
		{
			switch (tag)
			{
				case "external-path":
					return Runtime.AndroidDevice.ExternalStoragePath;
				case "files-path":
					return Runtime.AndroidDevice.FilesPath;
				case "root-path":
					return "/";
				default:
					return null;
			}
		}
	}
}

namespace Android.Content
{
	public abstract class ContentProvider : Java.Lang.Object
	{
	}
}
