// Stands in for the framework's Android.Resource ids that the code reads.
namespace Android
{
	public sealed class Resource
	{
		public sealed class Attribute
		{
			public const int StateChecked = 16842912;
		}
	}
}
