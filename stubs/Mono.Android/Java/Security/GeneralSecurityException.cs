// Stands in for java.security.GeneralSecurityException, the base of the security exceptions of
// java.security (the namespace the control library imports).
namespace Java.Security
{
	public class GeneralSecurityException : Java.Lang.Exception
	{
		public GeneralSecurityException(string message) : base(message)
		{
		}
	}
}
