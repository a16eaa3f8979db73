/*
 * Subclass of ListView adding nothing; the constructor only calls the base.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CustomListView : ListView
    {
        public CustomListView() : base()
        { }
    }
}
