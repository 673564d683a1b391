// Stand-in for Java.Interop's JniType: a Java class, named by its JNI type name.
namespace Java.Interop
{
	public sealed class JniType
	{
		internal JniType(string name) => PeerReference = new JniObjectReference(JniHandles.Class(name));

		public JniObjectReference PeerReference { get; }
	}
}
