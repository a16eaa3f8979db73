/*
 * Builds a list row for either an asset or a worker. The choice is made once, when the cell is
 * created, from the static WorkForceViewModel.currentTab. On the assets tab the row shows the
 * item's name in regular font and hides the trade line. Otherwise it shows full_name in semibold
 * with the trade below it. A chevron image sits at the right of the row, and on UWP the row drops
 * its padding and gets a grey divider line beneath it.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class WorkerListCell : ViewCell
    {
        public Label workerName;
        public Label workerTrade;
        public Label assetName;
        public Image infoImg;
        public WorkerListCell()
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

            workerTrade = new Label()
            {
                TextColor = Color.Black,
                FontSize = 14,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular"
            };

            // Runs only in the constructor, so a cell made before currentTab changes keeps its old
            // layout; a null or empty currentTab takes the worker branch.
            if (!string.IsNullOrEmpty(WorkForceViewModel.currentTab) && WorkForceViewModel.currentTab.Equals(UIConstants.assetsTab))
            {
                workerName.SetBinding(Label.TextProperty, "name");
                workerTrade.IsVisible = false;
                workerName.FontFamily = "OpenSans-Regular";
            }
            else {
                workerName.SetBinding(Label.TextProperty, "full_name");
                workerTrade.IsVisible = true;
            }

            // Bound in both branches, but on the assets tab the label is hidden, so the binding
            // shows nothing there.
            workerTrade.SetBinding(Label.TextProperty, "trade");


			var labelLayout = new StackLayout()
			{
				Orientation = StackOrientation.Vertical,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(5, 5, 5, 0),
				Children = { workerName, workerTrade }
			};

            infoImg = new Image()
            {
                Margin = new Thickness(0, 0, 10, 0),
                Source = ImageConstants.chevron,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };

            var horizontalLayout = new StackLayout()
            {
                Padding = Device.RuntimePlatform == "UWP" ? 0 : 5,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { labelLayout,infoImg }
            };

			// Only UWP gets the 1-unit LightSlateGray divider, stacked with no spacing under the
			// row.
			if (Device.RuntimePlatform == "UWP")
			{
				View = new StackLayout
				{
					Spacing = 0,
					Children = {
						horizontalLayout,
						new BoxView
						{
							BackgroundColor = Color.LightSlateGray,
							HeightRequest = 1
						}
					}
				};
			}
			else {
                View = horizontalLayout;
			}

        }
    }
}
