/*
 * Subclass of Image adding nothing; the constructor only calls the base.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class ImageCircle : Image
    {
        public ImageCircle() : base()
        {}
    }
}
