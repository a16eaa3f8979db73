/*
 * Builds a list row with two labels side by side, both in 16-point black semibold text. The bound
 * item's workerName sits on the left and its roundOffTime on the right.
 */
using Xamarin.Forms;
namespace pridetro
{
    public class ReportsDetailListCell : ViewCell
    {
        public Label workerName;
        public Label hoursSpent;
        public ReportsDetailListCell()
        {
            workerName = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontSize = 16,
                FontFamily = "OpenSans-Semibold",
            };

            // The path is the lower-camel property workerName on the row's item, and it must match
            // that property's exact casing.
            workerName.SetBinding(Label.TextProperty, "workerName");

            // End alignment pushes the hours to the right edge, because the name label expands to
            // take up the remaining width.
            hoursSpent = new Label()
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontSize = 16,
                FontFamily = "OpenSans-Semibold",

            };

            hoursSpent.SetBinding(Label.TextProperty, "roundOffTime");


            // The 5-unit padding surrounds both labels, and the row fills the whole cell.
            var horizontalLayout = new StackLayout()
            {
                Padding = 5,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { workerName, hoursSpent }
            };

            View = horizontalLayout;
        }
    }
}
