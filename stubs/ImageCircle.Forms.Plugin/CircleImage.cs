// Stands in for Xam.Plugins.Forms.ImageCircle: the Forms image that its platform renderers clip to a
// circle. The app's XAML sets only the Image properties (Source, WidthRequest, HeightRequest).
using Xamarin.Forms;

namespace ImageCircle.Forms.Plugin.Abstractions
{
    public class CircleImage : Image
    {
    }
}
