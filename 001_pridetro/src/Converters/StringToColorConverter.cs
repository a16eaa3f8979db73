using System;
using System.Globalization;
using Xamarin.Forms;

namespace pridetro.Converters
{
    /// <summary>
    /// Turns a kiosk zone access value into the background colour of its zone frame.
    /// </summary>
    public class StringToColorConverter : IValueConverter
    {
        /// <summary>
        /// Exact, case-sensitive comparison like the view model's: only StringConstants.KioskAllowed
        /// gives green, any other value red, and null the default colour.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null)
                return Color.Default;

            return value.ToString().Equals(StringConstants.KioskAllowed) ? Color.Green : Color.Red;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (!(value is Color))
                return null;

            return (Color)value == Color.Green ? StringConstants.KioskAllowed : StringConstants.KioskDenied;
        }
    }
}
