/*
 * Builds a two-tier list row with the item's Title and Count on a header line and a thin progress
 * bar beneath them. The header places the title at the left and the count, in a blue taken from
 * the progress-bar constant, at the right. The bar's fill comes from the item's Progress. The two
 * tiers stack vertically and fill the cell's width, so each statistic reads as a label, a number
 * and a bar.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class StatisticsListCell : ViewCell
    {
        public Label ListItemTitle;
        public Label ListItemCount;
        public ProgressBar ListItemProgressBar;
        public StatisticsListCell()
        {
            ListItemTitle = new Label()
            {
                TextColor = Color.FromHex(Constants.labelTextColor),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Semibold"
            };
            ListItemTitle.SetBinding(Label.TextProperty, "Title");

            // EndAndExpand together with the title's StartAndExpand splits the spare width between
            // the two labels, which keeps the count against the right edge.
            ListItemCount = new Label()
            {
                TextColor = Color.FromHex(Constants.progressBarBlue),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.Transparent,
                Margin = new Thickness(0, 0, 0, 5),
                FontFamily = "OpenSans-Bold"
            };
            ListItemCount.SetBinding(Label.TextProperty, "Count");

            var horizontalLayout = new StackLayout()
            {
                Padding = 10,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Children = { ListItemTitle, ListItemCount }
            };

            // The side margins of 5 match the title's left margin, so the bar lines up under the
            // text.
            ListItemProgressBar = new ProgressBar()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(5,0,5,0)
            };
            // Gives a thin strip 6 units high whose grey background shows behind the bar.
            ListItemProgressBar.HeightRequest = 6;
            ListItemProgressBar.BackgroundColor = Color.FromHex(Constants.layoutBgGreyColor);
            // ProgressBar.Progress is clamped to the range 0 to 1, so a Progress of 0.25 fills a
            // quarter of the bar and a value of 1.5 shows as full.
            ListItemProgressBar.SetBinding(ProgressBar.ProgressProperty, "Progress");


            var layout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { horizontalLayout, ListItemProgressBar }
            };
            View = layout;
        }
    }
}
