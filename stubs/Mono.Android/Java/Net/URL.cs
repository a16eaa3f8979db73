// Stands in for java.net.URL, URLConnection and FileNameMap. Connections are made for real with
// the machine's HTTP stack, under Android's rules: none on the main thread, none while the device
// is offline.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace Java.Net
{
	public class URL : Java.Lang.Object
	{
		static readonly string[] Protocols = { "http", "https", "file", "ftp", "jar" };
		readonly Uri uri;

		public URL(string spec)
		{
			if (spec == null)
				throw new MalformedURLException("null");
			int colon = spec.IndexOf(':');
			if (colon <= 0)
				throw new MalformedURLException("no protocol: " + spec);
			string protocol = spec.Substring(0, colon).ToLowerInvariant();
			if (Array.IndexOf(Protocols, protocol) < 0)
				throw new MalformedURLException("unknown protocol: " + protocol);
			if (!Uri.TryCreate(spec, UriKind.Absolute, out uri))
				throw new MalformedURLException(spec);
		}

		public URLConnection OpenConnection()
		{
			// Every URL gives the same plain connection here, where Android gives a
			// protocol-specific subclass such as HttpURLConnection.
			return new URLConnection.Connection(uri);
		}

		public override string ToString()
		{
			return uri.OriginalString;
		}
	}

	public abstract class URLConnection : Java.Lang.Object
	{
		static readonly HttpClient Http = new HttpClient();

		public static IFileNameMap FileNameMap { get; set; } = new ContentTypes();

		readonly Uri uri;

		URLConnection(Uri uri)
		{
			this.uri = uri;
		}

		public virtual Stream InputStream
		{
			get
			{
				if (uri.IsFile)
				{
					try
					{
						return File.OpenRead(uri.LocalPath);
					}
					catch (System.Exception e)
					{
						throw new Java.IO.IOException(uri.LocalPath + ": " + e.Message, e);
					}
				}
				if (global::Android.OS.Looper.MainLooper != null && global::Android.OS.Looper.MainLooper.IsCurrentThread)
					throw new global::Android.OS.NetworkOnMainThreadException();
				if (!global::Android.Runtime.AndroidDevice.NetworkConnected)
					throw new Java.IO.IOException("Unable to resolve host \"" + uri.Host + "\": No address associated with hostname");
				HttpResponseMessage response;
				try
				{
					response = Http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult();
				}
				catch (HttpRequestException e)
				{
					throw new Java.IO.IOException(e.Message, e);
				}
				// Any status from 400 up gives a plain IOException here, where Android's
				// HttpURLConnection throws FileNotFoundException.
				if ((int)response.StatusCode >= 400)
				{
					response.Dispose();
					throw new Java.IO.IOException("HTTP " + (int)response.StatusCode + " " + uri);
				}
				return response.Content.ReadAsStream();
			}
		}

		internal sealed class Connection : URLConnection
		{
			internal Connection(Uri uri) : base(uri)
			{
			}
		}

		// The MIME table of java.net's content-types.properties, for the types a phone meets.
		sealed class ContentTypes : Java.Lang.Object, IFileNameMap
		{
			/// <summary>
			/// This table has far fewer extensions than Android's map, so most other names give
			/// null here.
			/// </summary>
			static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
			{
				{ "pdf", "application/pdf" }, { "txt", "text/plain" }, { "text", "text/plain" }, { "csv", "text/csv" },
				{ "htm", "text/html" }, { "html", "text/html" }, { "xml", "application/xml" }, { "json", "application/json" },
				{ "png", "image/png" }, { "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "gif", "image/gif" },
				{ "bmp", "image/bmp" }, { "zip", "application/zip" }, { "xls", "application/vnd.ms-excel" },
				{ "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
			};

			public string GetContentTypeFor(string fileName)
			{
				if (string.IsNullOrEmpty(fileName))
					return null;
				int dot = fileName.LastIndexOf('.');
				if (dot < 0 || fileName.IndexOf('/', dot) >= 0)
					return null;
				return Types.TryGetValue(fileName.Substring(dot + 1), out var type) ? type : null;
			}
		}
	}

	public interface IFileNameMap
	{
		string GetContentTypeFor(string fileName);
	}

	public class MalformedURLException : Java.IO.IOException
	{
		public MalformedURLException(string message) : base(message)
		{
		}
	}
}
