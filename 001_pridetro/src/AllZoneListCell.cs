/*
 * List cell that shows an item's Name in a horizontal row whose background follows the item's
 * BackgroundColor, so selection colouring set on the bound item appears here.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class AllZoneListCell : ViewCell
    {
        public Label label;
        public StackLayout listLayout;

        public AllZoneListCell()
        {
            label = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = Constants.OpenSansRegular
            };

            label.SetBinding(Label.TextProperty, "Name");

            listLayout = new StackLayout
            {
                Padding = 10,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { label }
            };

            // Binding the layout rather than the label colours the whole padded row, not just the
            // text.
            listLayout.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");

            View = listLayout;
        }
    }
}
