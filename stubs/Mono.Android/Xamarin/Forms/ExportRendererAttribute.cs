// Stands in for Xamarin.Forms.ExportRendererAttribute of Xamarin.Forms.Platform.Android: Forms.Init
// registers every one found in the app's assemblies, and the headless platform makes the exported
// renderer for each element it shows.
using System;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
		{
		}
	}
}
