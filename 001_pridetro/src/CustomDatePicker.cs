/*
 * Empty DatePicker subclass; it adds no members and behaves as DatePicker.
 */
using Xamarin.Forms;

namespace pridetro
{
	public class CustomDatePicker : DatePicker
	{

	}
}
