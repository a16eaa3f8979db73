/*
 * Builds each trade list row: one label showing the item's Name, inside a horizontal padded layout
 * whose background follows the item's BackgroundColor, so a selected TradeListItem shows as gray.
 */
using Xamarin.Forms;

using pridetro.Constant;

namespace pridetro
{
	public class TradeListCell : ViewCell
	{
		public Label label;
		public StackLayout listLayout;

		public TradeListCell()
		{
			label = new Label
			{
				TextColor = Color.Black,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Margin = new Thickness(5, 0, 0, 0),
				FontFamily = "OpenSans-Regular"
			};
			// Bound by path, so the row's BindingContext must expose a Name property.
			label.SetBinding(Label.TextProperty, "Name");

			listLayout = new StackLayout
			{
				Padding = 10,
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = { label }
			};
			listLayout.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");

			View = listLayout;

		}
	}
}
