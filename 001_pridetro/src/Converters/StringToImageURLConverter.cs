using System;
using System.Globalization;
using Xamarin.Forms;

namespace pridetro.Converters
{
    /// <summary>
    /// Turns a kiosk zone access value into the allowed or denied icon.
    /// </summary>
    public class StringToImageURLConverter : IValueConverter
    {
        /// <summary>
        /// Exact, case-sensitive comparison like the view model's: only StringConstants.KioskAllowed
        /// shows the allowed icon, any other value the denied one, and null shows none.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            return ImageSource.FromFile(value.ToString().Equals(StringConstants.KioskAllowed) ? ImageConstants.isAllowed : ImageConstants.isDenied);
        }

        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            return (value as FileImageSource)?.File == ImageConstants.isAllowed ? StringConstants.KioskAllowed : StringConstants.KioskDenied;
        }
    }
}
