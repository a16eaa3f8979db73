/*
 * Shows a page whose only content is an empty Grid.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class LoaderPage : ContentPage
    {
        public LoaderPage()
        {
            Content = new Grid();
        }

    }
}
