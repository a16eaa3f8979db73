// Stands in for android.os.Bundle: a map of keys to values.
using System.Collections.Generic;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		internal void Put(string key, object value)
		{
			values[key] = value;
		}

		internal IEnumerable<KeyValuePair<string, object>> Entries => values;

		public int GetInt(string key)
		{
			return values.TryGetValue(key, out var value) && value is int i ? i : 0;
		}

		public string GetString(string key)
		{
			return values.TryGetValue(key, out var value) ? value as string : null;
		}

		public Java.Lang.Object Get(string key)
		{
			if (!values.TryGetValue(key, out var value))
				return null;
			// Other value types, such as a bool or a float, give null in this stub, unlike
			// Android, where Get returns any stored value.
			switch (value)
			{
				case Java.Lang.Object o:
					return o;
				case int i:
					return new Java.Lang.Integer(i);
				case long l:
					return new Java.Lang.Long(l);
				case string s:
					return new Java.Lang.String(s);
				default:
					return null;
			}
		}
	}

	public interface IParcelable
	{
	}

	public class NetworkOnMainThreadException : Java.Lang.RuntimeException
	{
		public NetworkOnMainThreadException() : base("android.os.NetworkOnMainThreadException")
		{
		}
	}
}
