/*
 * A Xamarin.Forms page whose content is built from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class pridetroPage : ContentPage
    {
        public pridetroPage()
        {
            // Builds the XAML-declared content; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
