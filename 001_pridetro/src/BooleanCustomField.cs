/*
 * Builds a labelled field whose answer is picked from a list two rows tall, drawn with
 * BooleanOptionCell. A bold title with a hidden red asterisk sits above the list, and a thin grey
 * divider sits below it. All parts are built once in the constructor. Callers then set the title
 * text, show the asterisk and give the list its items through the public fields.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class BooleanCustomField : BaseCustomField
    {
        public Label viewTitle;
        public Label mandatoryFieldIndicator;
        public CustomListView yesNoField;

		StackLayout fieldLabelLayout;

		View dividerView;

		public BooleanCustomField()
		{
            // Row height depends on device idiom: phone and tablet have their own values, and
            // every other idiom falls back to the desktop value.
            int controlHeight = Device.Idiom == TargetIdiom.Phone ? Constants.controlHeightInPhone : (Device.Idiom == TargetIdiom.Tablet ? Constants.controlHeightInTab : Constants.controlHeightInDesktop);


            viewTitle = new Label { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, FontFamily = Constants.OpenSansSemiBold, FontAttributes = FontAttributes.Bold, Margin = new Thickness(5, 0, 0, 0) };

            // The asterisk starts hidden and shows only if IsVisible is set true from outside.
            mandatoryFieldIndicator = new Label { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Start, FontAttributes = FontAttributes.Bold, Text = UIConstants.asterisk, TextColor = Color.Red, IsVisible = false };
            fieldLabelLayout = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, Orientation = StackOrientation.Horizontal, Spacing = 2 };
            fieldLabelLayout.Children.Add(viewTitle);
            fieldLabelLayout.Children.Add(mandatoryFieldIndicator);
			
			// HeightRequest is twice RowHeight, so the list asks for room for two rows; a row
			// height of 40 gives a height request of 80.
			yesNoField = new CustomListView { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, RowHeight = controlHeight, HeightRequest = controlHeight * 2, SeparatorColor = Color.Transparent };

			StackLayout yesNoFieldContainer = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
			yesNoFieldContainer.Children.Add(yesNoField);

			// Each item is shown through a BooleanOptionCell, which binds to the item's Name and
			// ImageSource properties.
			DataTemplate yesNoFieldTemplate = new DataTemplate(typeof(BooleanOptionCell));
			yesNoField.ItemTemplate = yesNoFieldTemplate;

			dividerView = new BoxView { HorizontalOptions = LayoutOptions.FillAndExpand, HeightRequest = 1, BackgroundColor = Color.FromHex(Constants.backgroundGreyColor), Margin = new Thickness(2, 0, 2, 0) };

			StackLayout customFieldContainer = new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.Fill, Orientation = StackOrientation.Vertical };
			customFieldContainer.Children.Add(fieldLabelLayout);
			customFieldContainer.Children.Add(yesNoFieldContainer);
			customFieldContainer.Children.Add(dividerView);

			// On UWP the list's container is fixed at 80 units high, whatever controlHeight is.
			if(Device.RuntimePlatform == "UWP")
			{
				yesNoFieldContainer.HeightRequest = 80;
			}

            Content = customFieldContainer;
		}
	}
}
