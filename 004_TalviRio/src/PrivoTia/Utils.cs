/*
 * Converts between Java Date and .NET DateTime using milliseconds since the Unix epoch in UTC.
 */
using System;
namespace PrivoTia
{
    internal class Utils
    {
        static DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal static DateTime FromJavaTime(Java.Util.Date javaTime)
        {
            return epoch.AddMilliseconds(javaTime.Time);
        }

        internal static Java.Util.Date ToJavaTime(DateTime csTime)
        {
            // Ticks ignore DateTime.Kind, so a local time is treated as if it were UTC.
            return new Java.Util.Date((csTime.Ticks - epoch.Ticks) / TimeSpan.TicksPerMillisecond);
        }
    }
}
