/*
 * Declares a content page whose constructor is empty and sets nothing up.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace pridetro
{
    public partial class DevicePage : ContentPage
    {
        public DevicePage()
        {
        }
    }
}
