using Xamarin.Forms;
using PrivoTia;

namespace DalveNix {
	/// <summary>
	/// This is a BoxView that is its minimum size and tries to expand verticaly.   It can be used in a layout to consume all empty vertical space.
	/// </summary>
    public class UgiFormsVerticalSpacer: BoxView {
		/// <summary>
		/// Expands to fill spare height; the 1x1 request keeps its own minimum size near zero.
		/// </summary>
		public UgiFormsVerticalSpacer() {
			VerticalOptions = LayoutOptions.FillAndExpand;
			WidthRequest = 1;
			HeightRequest = 1;
		}
	}
}
