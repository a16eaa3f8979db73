// Stands in for android.content.res.Resources and AssetManager. Ids come from the app's generated
// Resource class; values from the app's Resources/values/*.xml, and assets from its Assets folder,
// both shipped beside the app assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object
	{
		// Framework ids of the views the stand-in widgets contain.
		internal const int SearchMagIcon = 0x01020001;

		readonly Dictionary<int, string> names = new Dictionary<int, string>();
		readonly Dictionary<string, int> ids = new Dictionary<string, int>();
		Dictionary<string, string> values;

		internal Resources(Assembly app)
		{
			ids["android:id/search_mag_icon"] = SearchMagIcon;
			foreach (var type in SafeTypes(app))
			{
				if (type.DeclaringType == null || type.DeclaringType.Name != "Resource")
					continue;
				string kind = type.Name.ToLowerInvariant();
				foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					if (field.FieldType != typeof(int))
						continue;
					int id = (int)field.GetValue(null);
					names[id] = kind + "/" + field.Name;
					ids[Runtime.AndroidDevice.PackageName + ":" + kind + "/" + field.Name] = id;
				}
			}
		}

		static IEnumerable<Type> SafeTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return Array.FindAll(e.Types, t => t != null);
			}
		}

		/// <summary>
		/// Looks a resource id up by "package:type/name" (or name with defType and defPackage);
		/// 0 when there is none, as on Android.
		/// </summary>
		public virtual int GetIdentifier(string name, string defType, string defPackage)
		{
			string key = name;
			if (key.IndexOf('/') < 0 && defType != null)
				key = defType + "/" + key;
			if (key.IndexOf(':') < 0)
				key = (defPackage ?? Runtime.AndroidDevice.PackageName) + ":" + key;
			return ids.TryGetValue(key, out int id) ? id : 0;
		}

		public virtual int GetInteger(int id)
		{
			if (!names.TryGetValue(id, out string name) || !name.StartsWith("integer/", StringComparison.Ordinal)
				|| !Values().TryGetValue(name, out string value))
				throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			return int.Parse(value, CultureInfo.InvariantCulture);
		}

		Dictionary<string, string> Values()
		{
			if (values != null)
				return values;
			values = new Dictionary<string, string>();
			string folder = Path.Combine(Runtime.AndroidDevice.AppDirectory, "Resources", "values");
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder, "*.xml"))
					foreach (var element in XDocument.Load(file).Root.Elements())
					{
						string name = (string)element.Attribute("name");
						if (name != null)
							values[element.Name.LocalName + "/" + name] = element.Value.Trim();
					}
			return values;
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}
	}

	public sealed class AssetManager : Java.Lang.Object
	{
		internal AssetManager()
		{
		}

		internal bool Exists(string path)
		{
			return File.Exists(Path.Combine(Runtime.AndroidDevice.AppDirectory, "Assets", path));
		}
	}
}
