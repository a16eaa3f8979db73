// Stands in for Java.Interop.IJavaPeerable: a managed peer of a Java object.
namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniPeerMembers JniPeerMembers { get; }

		JniObjectReference PeerReference { get; }
	}
}
