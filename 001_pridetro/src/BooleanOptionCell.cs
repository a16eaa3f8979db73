/*
 * List row showing a radio image to the left of a text label, bound to the row item's ImageSource
 * and Name properties.
 */
using System;
using Xamarin.Forms;

namespace pridetro
{
	public class BooleanOptionCell : ViewCell
	{
		public Label label;
		public Image optionSelectionImg;

		/// <summary>
		/// Init has an empty body and changes nothing.
		/// </summary>
		public void Init(Object args)
		{
		}

		public BooleanOptionCell()
		{
            label = new Label { TextColor= Color.Black, HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.CenterAndExpand, Margin = new Thickness(5, 0, 0, 0) };
            label.SetBinding(Label.TextProperty, "Name");


			// The radio-off image is only the starting source; the binding set on the next line
			// takes Source from the bound item.
			optionSelectionImg = new Image { Source = ImageSource.FromFile("Assets/btn_radio_off.png"), WidthRequest = Constants.yesNoRadioImageDimension, HeightRequest = Constants.yesNoRadioImageDimension, Margin = new Thickness(0, 0, 0, 0), HorizontalOptions = LayoutOptions.Start };
			optionSelectionImg.SetBinding(Image.SourceProperty, "ImageSource");

            StackLayout layout = new StackLayout
            {
                Padding = Constants.yesNoFieldPadding,
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children = { optionSelectionImg, label }
            };          

            View = layout;
		}
	}
}
