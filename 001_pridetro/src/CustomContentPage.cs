/*
 * Empty ContentPage subclass; it adds no members and behaves as ContentPage.
 */
using Xamarin.Forms;

namespace pridetro
{
	public class CustomContentPage : ContentPage
	{

	}
}
