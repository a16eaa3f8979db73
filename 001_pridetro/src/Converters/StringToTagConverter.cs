/*
 * Binding converter that masks long tag strings for display and passes edited values back
 * unchanged.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace pridetro.Converters
{
    public class StringToTagConverter : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A null value is shown as an empty string.
            var tagString = value?.ToString() ?? string.Empty;

            // Longer values keep their last eight characters and are left-padded with X to the
            // original length, so "ABCDEFGHIJ" becomes "XXCDEFGHIJ"; values of eight or fewer
            // characters pass through as they are.
            if (tagString.Length > 8)
                return tagString.Substring(tagString.Length - 8).PadLeft(tagString.Length, 'X');

            return tagString;
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
