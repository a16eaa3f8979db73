/*
 * List row for a company that shows its name above its code, both wrapping by word. The texts are
 * bound to the item's lowercase name and code properties. A plain white outer stack wraps an inner
 * stack of the two labels. On UWP a one-unit black line is also added under each row.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CompanyCell : ViewCell
    {
        Label companyName, companyCode, companyDescription;
        public CompanyCell()
        {
            //instantiate each of our views

            companyName = new Label
            {
                TextColor = Color.Black,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontSize = Constants.companyNameFontSize,
                FontFamily = "OpenSans-Semibold", LineBreakMode = LineBreakMode.WordWrap,
            };
            companyCode = new Label
            {
                TextColor = Color.Black,
                FontSize = Constants.companyDescriptionFontSize,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(5, 0, 0, 0),
                FontFamily = "OpenSans-Regular", LineBreakMode = LineBreakMode.WordWrap,
            };
            
            // Binding paths are case sensitive, so the item must expose properties named exactly
            // name and code.
            companyName.SetBinding(Label.TextProperty, "name");
            companyCode.SetBinding(Label.TextProperty, "code");
            // The inner stack has a margin of 5 on the left, top and right but none at the bottom.
            // It sits inside the outer padding of 5.
            var rowLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(5,5,5,0),
                Children = { companyName, companyCode}
            };
            StackLayout layout = new StackLayout
            {
                Padding = 5,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { rowLayout }
            };

            // Only on UWP is a black BoxView one unit high appended below the labels, giving each
            // row a bottom line.
            if (Device.RuntimePlatform == "UWP")
            {
                BoxView bottomDivider = new BoxView
                {
                    BackgroundColor = Color.Black,
                    HeightRequest = 1,
                };
                layout.Children.Add(bottomDivider);
            }

            

            View = layout;
        }
    }
}
