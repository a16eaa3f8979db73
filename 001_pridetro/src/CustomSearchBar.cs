/*
 * Subclass of SearchBar adding nothing; the constructor only calls the base.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CustomSearchBar : SearchBar
    {
        public CustomSearchBar() : base()
        { }
    }
}
