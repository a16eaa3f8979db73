/*
 * Labelled text input, stacked vertically: a title with a red asterisk beside it, then the entry
 * box, then a one-unit divider line. The asterisk starts hidden, so callers mark a field mandatory
 * by setting mandatoryFieldIndicator.IsVisible. The title, entry and divider are public fields, so
 * callers set text and read input on them directly.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class TextCustomField : BaseCustomField
    {
        public Label viewTitle = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            FontAttributes = FontAttributes.Bold,
            FontFamily = Constants.OpenSansSemiBold,
            Margin = new Thickness(5, 0, 0, 0)
        };

        public Label mandatoryFieldIndicator = new Label
        {
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Start,
            FontAttributes = FontAttributes.Bold,
            Text = UIConstants.asterisk,
            TextColor = Color.Red,
            IsVisible = false
        };

        /// <summary>
        /// A horizontal row with 2 units of spacing, which keeps the asterisk just after the title.
        /// </summary>
        StackLayout fieldLabelLayout = new StackLayout
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.Fill,
            Orientation = StackOrientation.Horizontal,
            Spacing = 2
        };

        public Entry textBox = new Entry
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            Placeholder = Constants.tapToEnter,
            PlaceholderColor = Color.FromHex(Constants.progressBarBlue),
            VerticalOptions = LayoutOptions.Fill,
            FontFamily = Constants.OpenSans,
            Margin = new Thickness(5,5,5,5),
            FontAttributes = FontAttributes.Italic
        };

        /// <summary>
        /// Typed as View, so callers see only View members even though it is a BoxView. A
        /// HeightRequest of 1 draws it as a thin line.
        /// </summary>
        public View dividerView = new BoxView
        {
            HorizontalOptions = LayoutOptions.FillAndExpand,
            HeightRequest = 1,
            BackgroundColor = Color.FromHex(Constants.backgroundGreyColor),
            Margin = new Thickness(2, 0, 2, 0)
        };

        public TextCustomField()
        {
            this.fieldLabelLayout.Children.Add(this.viewTitle);
            this.fieldLabelLayout.Children.Add(this.mandatoryFieldIndicator);

            StackLayout layout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Vertical
            };

            // Setting Content before adding children still works, because the stack lays out again
            // whenever its children change.
            Content = layout;


            layout.Children.Add(this.fieldLabelLayout);
            layout.Children.Add(this.textBox);
            layout.Children.Add(this.dividerView);
        }
    }
}
