/*
 * A list cell that shows one item as wrapped peacock-blue text bound to the item itself. On UWP
 * the label is wrapped in a padded white stack with a one-unit black divider below it. On other
 * platforms the label alone is the cell's view.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class MenuListCell : ViewCell
    {
        public Label label;

        public MenuListCell()
        {
            label = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.FromHex(Constants.colorPeacockBlue),
                LineBreakMode = LineBreakMode.WordWrap,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(10, 0, 0, 0),
                FontFamily = Constants.OpenSansSemiBold,
            };
            // Path "." binds to the cell's BindingContext itself, so each item's string form
            // becomes the text; for a list of strings, each string is shown as is.
            label.SetBinding(Label.TextProperty, ".");

            // Compares against the literal "UWP"; any other platform value falls through to the
            // plain label.
            if (Device.RuntimePlatform == "UWP")
            {
                StackLayout view = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    BackgroundColor = Color.White,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                };

                var dividerView = new BoxView
                {
                    BackgroundColor = Color.Black,
                    HeightRequest = 1
                };
                view.Children.Add(label);
                view.Children.Add(dividerView);
                view.Padding = new Thickness(5);
                View = view;
                View.BackgroundColor = Color.White;
                // Returning here keeps the assignment below from replacing the stack with the bare
                // label.
                return;
            }

            View = label;
        }
    }
}
