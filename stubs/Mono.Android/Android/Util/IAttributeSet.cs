// Stands in for android.util.AttributeSet: the XML attributes a view is inflated with. Views made
// in code get null.
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject
	{
	}
}
