/*
 * Subclass of ViewCell adding nothing; the constructor only calls the base.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CustomViewCell : ViewCell
    {
        public CustomViewCell() : base()
        { }
    }
}
