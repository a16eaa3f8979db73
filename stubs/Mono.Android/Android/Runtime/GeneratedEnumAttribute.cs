// Stands in for Android.Runtime.GeneratedEnumAttribute and ResourceIdManager of Mono.Android.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Android renumbers library resource ids here; the app has no resource libraries.
		/// </summary>
		public static void UpdateIdValues()
		{
		}
	}
}
