// Stands in for Java.Interop.TypeManager: the table from Java class names to managed types that
// each binding assembly fills through its __TypeRegistrations, and, for the classes none names,
// the runtime's type map of the bound types (their [Register] names).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>>();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly>();

		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages == null || lookups == null || packages.Length != lookups.Length)
				throw new ArgumentException("packages and lookups must have the same length");
			lock (TypeManager.packages)
			{
				for (int i = 0; i < packages.Length; i++)
				{
					if (!TypeManager.packages.TryGetValue(packages[i], out var list))
						TypeManager.packages.Add(packages[i], list = new List<Converter<string, Type>>());
					list.Add(lookups[i]);
				}
			}
		}

		/// <summary>
		/// The managed type name that mappings ("java/Name:Managed.Name" entries) give javaType.
		/// </summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			string prefix = javaType + ":";
			foreach (string mapping in mappings)
				if (mapping.StartsWith(prefix, StringComparison.Ordinal))
					return mapping.Substring(prefix.Length);
			return null;
		}

		/// <summary>
		/// Runs the __TypeRegistrations.RegisterPackages of each loaded assembly once, as the
		/// runtime does for the binding assemblies of an app.
		/// </summary>
		static void RegisterLoadedAssemblies()
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				lock (registered)
				{
					if (!registered.Add(assembly))
						continue;
				}
				if (assembly.IsDynamic)
					continue;
				assembly.GetType("Java.Interop.__TypeRegistrations", false)
					?.GetMethod("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
					?.Invoke(null, null);
			}
		}

		/// <summary>
		/// The managed type registered for a Java class, or null.
		/// </summary>
		internal static Type GetJavaToManagedType(string javaClass)
		{
			RegisterLoadedAssemblies();
			int slash = javaClass.LastIndexOf('/');
			if (slash < 0)
				return null;
			List<Converter<string, Type>> lookups;
			lock (packages)
			{
				if (!packages.TryGetValue(javaClass.Substring(0, slash), out lookups))
					return BoundType(javaClass);
				lookups = new List<Converter<string, Type>>(lookups);
			}
			foreach (var lookup in lookups)
			{
				var type = lookup(javaClass);
				if (type != null)
					return type;
			}
			return BoundType(javaClass);
		}

		static readonly Dictionary<string, Type> bound = new Dictionary<string, Type>();

		/// <summary>
		/// The bound type (of an assembly built against Mono.Android) whose [Register] names the Java
		/// class, not one marked obsolete, as the runtime's type map has it; null if none.
		/// </summary>
		static Type BoundType(string javaClass)
		{
			lock (bound)
			{
				if (bound.TryGetValue(javaClass, out var known))
					return known;
				Type found = null;
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
					if (found == null && !assembly.IsDynamic && (assembly == typeof(TypeManager).Assembly
						|| Array.Exists(assembly.GetReferencedAssemblies(), a => a.Name == "Mono.Android")))
						found = Array.Find(assembly.GetTypes(), t => t.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false)?.Name == javaClass
							&& t.GetCustomAttribute<ObsoleteAttribute>(false) == null);
				bound.Add(javaClass, found);
				return found;
			}
		}
	}
}
