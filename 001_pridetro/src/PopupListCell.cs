/*
 * Builds a list row that shows an item's Name next to a tick image. The tick is visible only while
 * the item's IsSelected is true, and the row background follows the item's BackgroundColor. On UWP
 * the row is wrapped with a 1-unit grey line beneath it, while other platforms use the row on its
 * own. Each binding resolves against the cell's BindingContext, which is the list item the row
 * displays.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class PopupListCell : CustomViewCell
    {
        public Label label;
        public Image selectImage;
        public PopupListCell()
        {
            label = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Center,
                TextColor = Color.FromHex(Constants.labelTextColor),
                LineBreakMode = LineBreakMode.WordWrap,
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = Constants.OpenSansSemiBold,
            };
            // Starts hidden, and the IsSelected binding below takes over once the cell gets an
            // item, so a row that is not selected shows no tick.
            selectImage = new Image()
            {
                Source = ImageSource.FromFile(FormsImageConstants.tickIcon),
                HorizontalOptions = LayoutOptions.End,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 0, 10, 0),
                IsVisible = false
            };
            label.SetBinding(Label.TextProperty, "Name");
            selectImage.SetBinding(Image.IsVisibleProperty, "IsSelected");
            var horizontalLayout = new StackLayout()
            {
                Orientation = StackOrientation.Horizontal
            };
            horizontalLayout.Children.Add(label);
            horizontalLayout.Children.Add(selectImage);
            // The colour is bound on the inner row, so on UWP the divider line below keeps its own
            // grey.
            horizontalLayout.SetBinding(VisualElement.BackgroundColorProperty, "BackgroundColor");
            // Only this branch adds a separator, a LightSlateGray BoxView 1 unit high; Spacing 0
            // keeps it flush under the row.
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
