/*
 * Builds a reusable block that stacks a bold title label, a list of ZoneListCell rows and a thin
 * grey divider vertically. Callers set the text through the public viewTitle and fill the public
 * selectionField list. The row height depends on whether the device is a phone. The title sits
 * alone inside a horizontal layout.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class ZonesViewCell : ContentView
    {
        public Label viewTitle;
        StackLayout zoneLayout;
        public CustomListView selectionField;
        View dividerView;

        public ZonesViewCell()
        {

            // Phone uses controlHeightInPhone, and any other idiom, including desktop, uses the
            // tablet height.
            var rowHeight = Device.Idiom == TargetIdiom.Phone ? Constants.controlHeightInPhone : Constants.controlHeightInTab;
            viewTitle = new Label()
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                FontFamily = Constants.OpenSansSemiBold,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 0, 0, 0),
            };

            zoneLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { viewTitle }
            };

            // HeightRequest is twice the row height whatever the item count, so with a row height
            // of 44 the list asks for 88, which is room for two rows.
            selectionField = new CustomListView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                BackgroundColor = Color.White,
                RowHeight = rowHeight,
                HeightRequest = rowHeight * 2,
                SeparatorColor = Color.Transparent
            };

            // The template creates a new ZoneListCell for each row shown.
            DataTemplate myDataTemplate = new DataTemplate(typeof(ZoneListCell));
            selectionField.ItemTemplate = myDataTemplate;

            dividerView = new BoxView() { HorizontalOptions = LayoutOptions.FillAndExpand, HeightRequest = 1,
                BackgroundColor = Color.FromHex(Constants.backgroundGreyColor),Margin = new Thickness(2,0,2,0)};

            var horizontalLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Vertical,
                Children = { zoneLayout, selectionField,dividerView }
            };
            Content = horizontalLayout;
        }
    }
}
