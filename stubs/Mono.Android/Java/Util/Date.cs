// Stands in for java.util.Date: an instant as milliseconds since 1970-01-01 UTC.
using System;
using Android.Runtime;

namespace Java.Util
{
	public class Date : Java.Lang.Object
	{
		public Date(long date)
		{
			Time = date;
		}

		protected Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public virtual long Time { get; set; }

		public override string ToString()
		{
			// .NET's zzz writes an offset such as +01:00, not Java's zone abbreviation.
			return DateTimeOffset.FromUnixTimeMilliseconds(Time).ToLocalTime().ToString("ddd MMM dd HH:mm:ss zzz yyyy", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
