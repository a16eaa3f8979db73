// Stands in for android.content.SharedPreferences: the preferences live in memory and persist to
// an XML file of Android's own format in the app's shared_prefs folder of the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Android.Content
{
	public interface ISharedPreferences
	{
		ISharedPreferencesEditor Edit();

		bool GetBoolean(string key, bool defValue);

		string GetString(string key, string defValue);

		long GetLong(string key, long defValue);

		int GetInt(string key, int defValue);
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean(string key, bool value);

		ISharedPreferencesEditor PutString(string key, string value);

		ISharedPreferencesEditor PutLong(string key, long value);

		ISharedPreferencesEditor PutInt(string key, int value);

		void Apply();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> Open = new Dictionary<string, SharedPreferences>();

		readonly string file;
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		SharedPreferences(string file)
		{
			this.file = file;
			if (File.Exists(file))
				foreach (var element in XDocument.Load(file).Root.Elements())
				{
					string key = (string)element.Attribute("name");
					string value = (string)element.Attribute("value");
					// Elements of any other kind, such as Android's string sets, are skipped, so
					// their keys read back as absent.
					switch (element.Name.LocalName)
					{
						case "string":
							values[key] = element.Value;
							break;
						case "boolean":
							values[key] = bool.Parse(value);
							break;
						case "int":
							values[key] = int.Parse(value, CultureInfo.InvariantCulture);
							break;
						case "long":
							values[key] = long.Parse(value, CultureInfo.InvariantCulture);
							break;
						case "float":
							values[key] = float.Parse(value, CultureInfo.InvariantCulture);
							break;
					}
				}
		}

		/// <summary>
		/// One instance per file, as Android caches them.
		/// </summary>
		internal static SharedPreferences Get(string file)
		{
			lock (Open)
			{
				if (!Open.TryGetValue(file, out var preferences))
					Open[file] = preferences = new SharedPreferences(file);
				return preferences;
			}
		}

		public ISharedPreferencesEditor Edit()
		{
			return new Editor(this);
		}

		public bool GetBoolean(string key, bool defValue)
		{
			return Read(key, defValue);
		}

		public string GetString(string key, string defValue)
		{
			return Read(key, defValue);
		}

		public long GetLong(string key, long defValue)
		{
			return Read(key, defValue);
		}

		public int GetInt(string key, int defValue)
		{
			return Read(key, defValue);
		}

		T Read<T>(string key, T defValue)
		{
			lock (values)
			{
				if (!values.TryGetValue(key, out var value))
					return defValue;
				if (value is T typed)
					return typed;
				throw new Java.Lang.ClassCastException(value.GetType().Name + " cannot be cast to " + typeof(T).Name);
			}
		}

		void Write(Dictionary<string, object> changes)
		{
			XElement map;
			lock (values)
			{
				foreach (var change in changes)
					if (change.Value == null)
						values.Remove(change.Key);
					else
						values[change.Key] = change.Value;
				map = new XElement("map");
				foreach (var entry in values)
					switch (entry.Value)
					{
						case string s:
							map.Add(new XElement("string", new XAttribute("name", entry.Key), s));
							break;
						case bool b:
							map.Add(new XElement("boolean", new XAttribute("name", entry.Key), new XAttribute("value", b ? "true" : "false")));
							break;
						case int i:
							map.Add(new XElement("int", new XAttribute("name", entry.Key), new XAttribute("value", i.ToString(CultureInfo.InvariantCulture))));
							break;
						case long l:
							map.Add(new XElement("long", new XAttribute("name", entry.Key), new XAttribute("value", l.ToString(CultureInfo.InvariantCulture))));
							break;
						case float f:
							map.Add(new XElement("float", new XAttribute("name", entry.Key), new XAttribute("value", f.ToString(CultureInfo.InvariantCulture))));
							break;
					}
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				string temporary = file + ".bak";
				new XDocument(new XDeclaration("1.0", "utf-8", "yes"), map).Save(temporary);
				File.Move(temporary, file, true);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences owner;
			readonly Dictionary<string, object> changes = new Dictionary<string, object>();

			internal Editor(SharedPreferences owner)
			{
				this.owner = owner;
			}

			public ISharedPreferencesEditor PutBoolean(string key, bool value)
			{
				return Put(key, value);
			}

			public ISharedPreferencesEditor PutString(string key, string value)
			{
				return Put(key, value);
			}

			public ISharedPreferencesEditor PutLong(string key, long value)
			{
				return Put(key, value);
			}

			public ISharedPreferencesEditor PutInt(string key, int value)
			{
				return Put(key, value);
			}

			ISharedPreferencesEditor Put(string key, object value)
			{
				lock (changes)
					changes[key] = value;
				return this;
			}

			/// <summary>
			/// Hands the pending changes over and clears them, so one editor can be used again.
			/// </summary>
			public void Apply()
			{
				Dictionary<string, object> pending;
				lock (changes)
				{
					pending = new Dictionary<string, object>(changes);
					changes.Clear();
				}
				// The file is written before Apply returns, whereas Android's apply changes memory
				// at once and writes the file in the background.
				owner.Write(pending);
			}
		}
	}
}
