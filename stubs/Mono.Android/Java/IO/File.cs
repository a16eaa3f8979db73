// Stands in for java.io.File: a path on the real file system of the machine that plays the device.
namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File(string pathname)
		{
			if (pathname == null)
				throw new System.ArgumentNullException(nameof(pathname));
			path = pathname.Length > 1 ? pathname.TrimEnd('/') : pathname;
		}

		public virtual string Path => path;

		public virtual string AbsolutePath => System.IO.Path.GetFullPath(path);

		public override string ToString()
		{
			return path;
		}
	}

	public class IOException : Java.Lang.Exception
	{
		public IOException(string message) : base(message)
		{
		}

		public IOException(string message, System.Exception cause) : base(message, cause)
		{
		}
	}
}
