/*
 * Tells the type manager which managed type stands for each Java class in one package.
 * RegisterPackages pairs the package prefix with a lookup function, which builds its table on
 * first use and resolves names through it.
 */
using System;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = Java.Lang.Object;
using String = Java.Lang.String;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		/// <summary>
		/// Entries are javaName:managedTypeName pairs; null until the first lookup.
		/// </summary>
		private static string[] package_com_calmeza_idengine_internal_ipc_mappings;

		public static void RegisterPackages()
		{
			TypeManager.RegisterPackages(new[]{
				"com/calmeza/idengine/internal/ipc",
			}, new System.Converter<string, System.Type>[]{
				lookup_com_calmeza_idengine_internal_ipc_package,
			});
		}

		private static Type Lookup(string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping(mappings, javaType);
			// Unmapped Java names give null; a mapped name that Type.GetType cannot load also
			// gives null.
			if (type == null)
				return null;
			return Type.GetType(type);
		}

		private static Type lookup_com_calmeza_idengine_internal_ipc_package(string klass)
		{
			if (package_com_calmeza_idengine_internal_ipc_mappings == null)
			{
				package_com_calmeza_idengine_internal_ipc_mappings = new string[] {
					"com/calmeza/idengine/internal/ipc/IDeviceDriver$Stub:Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverStub",
					"com/calmeza/idengine/internal/ipc/IDeviceDriverCallback$Stub:Com.Calmeza.Idengine.Internal.Ipc.DeviceDriverCallbackStub",
					"com/calmeza/idengine/internal/ipc/IDeviceService$Stub:Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceStub",
					"com/calmeza/idengine/internal/ipc/IDeviceServiceCallback$Stub:Com.Calmeza.Idengine.Internal.Ipc.DeviceServiceCallbackStub",
				};
			}

			return Lookup(package_com_calmeza_idengine_internal_ipc_mappings, klass);
		}
	}
}
