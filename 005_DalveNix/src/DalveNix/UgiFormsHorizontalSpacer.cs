using Xamarin.Forms;
using PrivoTia;

namespace DalveNix {
	/// <summary>
	/// This is a BoxView that is its minimum size and tries to expand horizontaly.   It can be used in a layout to consume all empty horizontal space.
	/// </summary>
    public class UgiFormsHorizontalSpacer: BoxView {
		/// <summary>
		/// Expands to fill spare width; the 1x1 request keeps its own minimum size near zero.
		/// </summary>
		public UgiFormsHorizontalSpacer() {
			HorizontalOptions = LayoutOptions.FillAndExpand;
			WidthRequest = 1;
			HeightRequest = 1;
		}
	}
}
