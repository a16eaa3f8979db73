/*
 * Empty Button subclass; it adds no members and behaves as Button.
 */
using Xamarin.Forms;

namespace pridetro
{
    public class CustomButton : Button
    {
    }
}
