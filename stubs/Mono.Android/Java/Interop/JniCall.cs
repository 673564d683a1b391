// Stand-in: one recorded JNI call of the Android host stand-in.
using System.Linq;

namespace Java.Interop
{
	public sealed record JniCall(string JavaClass, string Member, string Signature, object[] Arguments)
	{
		// A method reads "class.name(signature) (arguments)", a field "class.name : type".
		public override string ToString() => Signature.StartsWith("(")
			? $"{JavaClass}.{Member}{Signature} ({string.Join(", ", Arguments.Select(a => a is string s ? "\"" + s + "\"" : a ?? "null"))})"
			: $"{JavaClass}.{Member} : {Signature}";
	}
}
