/*
 * Builds the row used for the company list: a black label bound to the item's Name inside a padded
 * horizontal StackLayout whose background is bound to the item's BackgroundColor. Both bindings
 * read the row's binding context, which CompanyListPage fills with a CompanyListItem.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CompanyListCell : ViewCell
    {
        public Label label;
        public StackLayout listLayout;

        public CompanyListCell()
        {
            label = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular"
            };

            label.SetBinding(Label.TextProperty, new Binding("Name"));
            listLayout = new StackLayout
            {
                Padding = 10,
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { label }
            };

            listLayout.SetBinding(StackLayout.BackgroundColorProperty, new Binding("BackgroundColor"));          
            View = listLayout;
        }

    }
}
