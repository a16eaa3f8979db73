// Stands in for Android.Runtime.RegisterAttribute: the Java name (and, for members, the JNI
// signature and connector) a managed type or member is bound to.
using System;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface
		| AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name)
		{
			Name = name;
		}

		public RegisterAttribute(string name, string signature, string connector) : this(name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string Signature { get; set; }

		public string Connector { get; set; }

		public bool DoNotGenerateAcw { get; set; }
	}
}
