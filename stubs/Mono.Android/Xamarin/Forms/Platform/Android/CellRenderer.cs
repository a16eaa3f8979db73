// Stands in for the cell renderers of Xamarin.Forms.Platform.Android: a cell renderer gives the
// native view of a list row. A view cell's native view is the one its view's renderer made.
using Android.Content;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
	public class CellRenderer : IRegisterable
	{
		protected virtual AView GetCellCore(Cell item, AView convertView, AViewGroup parent, Context context)
		{
			return new global::Android.Widget.TextView(context) { Text = (item as TextCell)?.Text };
		}
	}

	public class ViewCellRenderer : CellRenderer
	{
		protected override AView GetCellCore(Cell item, AView convertView, AViewGroup parent, Context context)
		{
			var view = (item as ViewCell)?.View;
			if (view == null)
				return base.GetCellCore(item, convertView, parent, context);
			HeadlessPlatform.EnsureRenderer(view);
			return HeadlessPlatform.GetRenderer(view)?.View;
		}
	}
}
