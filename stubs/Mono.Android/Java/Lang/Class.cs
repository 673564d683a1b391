// Stand-in for Mono.Android's Java.Lang.Class.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
	}
}
