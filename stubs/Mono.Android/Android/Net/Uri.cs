// Stands in for android.net.Uri. A content uri that a FileProvider hands out remembers the file
// it stands for, so the device can show what was shared.
using System;

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object, OS.IParcelable
	{
		public abstract string Path { get; }

		internal string LocalFile { get; set; }

		public static Uri FromFile(Java.IO.File file)
		{
			return new StringUri("file://" + file.AbsolutePath) { LocalFile = file.AbsolutePath };
		}

		public static Uri Parse(string uriString)
		{
			return new StringUri(uriString);
		}

		internal string Describe()
		{
			string text = ToString();
			return LocalFile != null && !text.StartsWith("file://", StringComparison.Ordinal) ? text + " (" + LocalFile + ")" : text;
		}

		sealed class StringUri : Uri
		{
			readonly string text;

			internal StringUri(string text)
			{
				this.text = text;
			}

			public override string Path
			{
				get
				{
					int colon = text.IndexOf(':');
					string rest = text.Substring(colon + 1);
					if (rest.StartsWith("//", StringComparison.Ordinal))
					{
						int slash = rest.IndexOf('/', 2);
						rest = slash < 0 ? "" : rest.Substring(slash);
					}
					int end = rest.IndexOfAny(new[] { '?', '#' });
					return System.Uri.UnescapeDataString(end < 0 ? rest : rest.Substring(0, end));
				}
			}

			public override string ToString()
			{
				return text;
			}
		}
	}
}
