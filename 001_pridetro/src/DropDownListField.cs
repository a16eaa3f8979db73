/*
 * Shows a labelled, tappable value box: a bold title row with a hidden required-marker asterisk
 * above a grey, italic, word-wrapping label that displays the current choice. The field has no
 * list or picker of its own. A tap recognizer attached to the value label is exposed so the owner
 * can hook its Tapped event or Command to offer choices and then write the chosen text back into
 * displayLabel.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class DropDownListField : BaseCustomField
    {
        public Label viewTitle;
        /// <summary>
        /// Holds the text of the current selection; it is empty until the owner sets it.
        /// </summary>
        public Label displayLabel;
        public Label mandatoryFieldIndicator;
        StackLayout fieldLabelLayout = null;
        /// <summary>
        /// Created with no handler, so tapping does nothing until the owner attaches a Tapped
        /// handler or a Command.
        /// </summary>
        public TapGestureRecognizer onSelectedLabelTapped;
        public DropDownListField()
        {
            viewTitle = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                FontFamily = Constants.OpenSansSemiBold,
                FontAttributes = FontAttributes.Bold,
                Margin = new Thickness(5, 0, 0, 0)
            };

            displayLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                BackgroundColor = Color.FromHex(Constants.layoutBgGreyColor),
                TextColor = Color.FromHex(Constants.progressBarBlue),
                LineBreakMode = LineBreakMode.WordWrap,
                FontAttributes = FontAttributes.Italic,
                Margin = new Thickness(5, 10, 5, 10),
                FontFamily = Constants.OpenSansSemiBold
            };

            mandatoryFieldIndicator = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                FontAttributes = FontAttributes.Bold,
                Text = UIConstants.asterisk,
                TextColor = Color.Red,
                IsVisible = false
            };

            fieldLabelLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { viewTitle, mandatoryFieldIndicator }
            };

            // Spacing 0 puts the value label directly under the title row; no layout options are
            // set, so the defaults apply.
            var boxStack = new StackLayout
            {

                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Children = { fieldLabelLayout, displayLabel }
            };

            onSelectedLabelTapped = new TapGestureRecognizer();
            // Only the value label carries the recognizer, so taps on the title row do not fire
            // it.
            displayLabel.GestureRecognizers.Add(onSelectedLabelTapped);
            Content = boxStack;
        }
    }
}
