/*
 * Entry subclass that adds no members beyond a constructor calling the base.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class NoAutoCapEntry : Entry
    {
        public NoAutoCapEntry() : base() { }
    }
}
