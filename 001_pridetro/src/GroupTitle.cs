/*
 * Draws a section header: white semibold text on a full-width blue band. The colour is on the
 * stack rather than the label, so the band fills the width even when the text is short.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class GroupTitle : ContentView
    {
        /// <summary>
        /// Public so the owner sets the heading text; it has no text until then.
        /// </summary>
        public Label groupTitle;
        public GroupTitle()
        {
            groupTitle = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                FontFamily = Constants.OpenSansSemiBold,
                Margin = new Thickness(5, 5, 5, 5),
                TextColor = Color.White
            };

            var boxStack = new StackLayout
            {
                Padding = 0,
                Margin = new Thickness(0, 0, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                BackgroundColor = Color.FromHex(Constants.progressBarBlue),
                Children = { groupTitle }
            };
            Content = boxStack;
        }
    }
}
