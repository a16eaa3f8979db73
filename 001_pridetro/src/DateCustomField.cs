/*
 * Builds a date-entry field: a bold title with a hidden red asterisk beside it, a date picker
 * below, and a thin grey rule at the bottom, stacked vertically as the control's content. Owners
 * set the title text, show the asterisk and read or change the date through the public fields. The
 * constructor only builds the layout and wires no events.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
    public class DateCustomField : BaseCustomField
    {
        /// <summary>
        /// Public so the owner can set the heading text after construction; it has no text until
        /// then.
        /// </summary>
        public Label viewTitle;
        /// <summary>
        /// Starts hidden; the owner sets IsVisible to true to mark the field as required.
        /// </summary>
        public Label mandatoryFieldIndicator;
        StackLayout fieldLabelLayout = null;
        public DatePicker datePicker = null;
        View dividerView;
        public DateCustomField()
        {
            viewTitle = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Start,
                FontAttributes = FontAttributes.Bold,
                FontFamily = Constants.OpenSansSemiBold,
                Margin = new Thickness(5, 0, 0, 0)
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

            // Title and asterisk sit side by side with 2 units between them, so the asterisk
            // follows the end of the title text.
            fieldLabelLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Horizontal,
                Spacing = 2,
                Children = { viewTitle, mandatoryFieldIndicator }
            };

            // Date is seeded with DateTime.Now when the field is built, so a field shown later
            // still shows the build-time date until changed.
            datePicker = new DatePicker
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Margin = new Thickness(5, 0, 0, 0),
                BackgroundColor = Color.White,
                Date = DateTime.Now,
                TextColor = Color.FromHex(Constants.progressBarBlue)
            };


            // A one-unit-high box serves as the rule under the picker, inset 2 units on each side.
            dividerView = new BoxView
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromHex(Constants.backgroundGreyColor),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(2, 0, 2, 0)
            };

            // The vertical order is title row, picker, rule, and this stack is the control's whole
            // content.
            var boxStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Fill,
                Orientation = StackOrientation.Vertical,
                Children = { fieldLabelLayout, datePicker, dividerView }
            };
            Content = boxStack;
        }
    }
}
