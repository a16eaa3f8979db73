/*
 * Empty ContentView subclass that the boolean field views below derive from.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class BaseCustomField : ContentView
    {
    }
}
