// Stands in for the boxed Java numbers and strings (java.lang.Integer, Long, String) that
// Android APIs hand back as Java.Lang.Object.
namespace Java.Lang
{
	public sealed class Integer : Object
	{
		readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class Long : Object
	{
		readonly long value;

		public Long(long value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class String : Object
	{
		readonly string value;

		public String(string value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value;
		}
	}
}
