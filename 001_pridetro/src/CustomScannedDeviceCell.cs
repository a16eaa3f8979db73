/*
 * Builds one row whose images and label follow the bound ScanListItem. The delete button does not
 * remove anything itself: it sends a "DeleteScannedItem" message carrying the label's current
 * text, which is the bound FullName, so whoever subscribes must find the item by that name.
 */
using Xamarin.Forms;

namespace pridetro
{
    /// <summary>
    /// List cell for one scanned device: signal icon, interface icon, name and a delete button, all
    /// bound to ScanListItem properties through the cell's binding context.
    /// </summary>
    public class CustomScannedDeviceCell : ViewCell
    {
        public Image SignalIndicator;
        public Image InterfaceIndicator;
        public Label label;
        public Button deleteButton;

        public CustomScannedDeviceCell()
        {
            label = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.FromHex("#363545"),
                FontSize = Constants.ATTENDANCE_LIST_FONTSIZE,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = Device.OnPlatform<string>("OpenSans-Regular",null,null)
            };

            deleteButton = new Button
            {
                Image = ImageSource.FromFile(Constants.close_cross) as FileImageSource,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center
            };

            SignalIndicator = new Image()
            {
                HeightRequest = Constants.SignalStrenthImgDimension,
                WidthRequest = Constants.SignalStrenthImgDimension,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Margin = Constants.SignalStrengthMargin
            };

            InterfaceIndicator = new Image()
            {
                HeightRequest = Constants.SignalStrenthImgDimension,
                WidthRequest = Constants.SignalStrenthImgDimension,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Margin = Constants.SignalStrengthMargin
            };

            InterfaceIndicator.SetBinding(Image.SourceProperty, (nameof(ScanListItem.InterfaceIndicatorImg)));
            SignalIndicator.SetBinding(Image.SourceProperty, (nameof(ScanListItem.SignalIndicatorImg)));

            deleteButton.Clicked += (sender, e) =>
            {
                // Two items with the same FullName send identical messages, so the receiver cannot
                // tell them apart.
                MessagingCenter.Send<CustomScannedDeviceCell,string>(this, "DeleteScannedItem",label?.Text);
            };
            label.SetBinding(Label.TextProperty, (nameof(ScanListItem.FullName)));
            label.SetBinding(Label.TextColorProperty, nameof(ScanListItem.TagColor));

            // Children are laid out left to right in this order: signal, interface, name, delete.
            var rootSL = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { SignalIndicator, InterfaceIndicator, label, deleteButton },
            };
            View = rootSL;
        }
    }
}
