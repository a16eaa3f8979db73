// Stands in for Java.Interop.JniType: a Java class, found by its JNI name.
using Android.Runtime;

namespace Java.Interop
{
	public sealed class JniType
	{
		public JniType(string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference(JNIEnv.FindClass(classname), JniObjectReferenceType.Global);
		}

		public string Name { get; }

		public JniObjectReference PeerReference { get; }

		public override string ToString()
		{
			return "JniType(Name='" + Name + "')";
		}
	}
}
