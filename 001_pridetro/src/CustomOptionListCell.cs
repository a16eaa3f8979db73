/*
 * Shows one option row: the item's name on the left and a tick image on the right that is visible
 * only while the item is selected. The row background is bound to the item's own colour. The cell
 * reads the bound item's Name, IsSelected and BackgroundColor properties, which JobsiteListItem
 * provides. On UWP a one-unit-high grey line is added under each row as a separator.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CustomOptionListCell : ViewCell
    {
        public Label label;
        public Image optionSelectionImg;

        public void Init(object args)
        {
        }

        public CustomOptionListCell()
        {
            label = new Label()
            {            
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5,5,5,0)                
            };
            label.SetBinding(Label.TextProperty, "Name");

            optionSelectionImg = new Image() {
                                        Source = ImageSource.FromFile(FormsImageConstants.tickIcon),
                                        Margin = new Thickness(0,0,0,0),
                                        HorizontalOptions = LayoutOptions.End
            };

            // Visibility follows IsSelected, so the tick shows only on the row whose item is
            // currently flagged as selected.
            optionSelectionImg.SetBinding(Image.IsVisibleProperty, "IsSelected");

            StackLayout bgLayout = new StackLayout
            {
                Padding = new Thickness(10, 10, 10, 10),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    label,
                    optionSelectionImg
                }
            };

            // Once a binding context is set, this binding replaces the White given in the
            // initializer with the item's BackgroundColor.
            bgLayout.SetBinding(StackLayout.BackgroundColorProperty, "BackgroundColor");

            // The outer vertical stack exists so the UWP separator can sit directly under the row
            // with no gap (Spacing 0).
            var mainSaplingLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Children = { bgLayout }
            };

            if (Device.RuntimePlatform == Device.UWP)
            {
                var boxView = new BoxView()
                {
                    HeightRequest = 1,
                    BackgroundColor = Color.LightSlateGray
                };

                mainSaplingLayout.Children.Add(boxView);
            }

            View = mainSaplingLayout;
        }
    }
}
