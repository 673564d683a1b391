// Stand-in for Mono.Android's Java.Lang.Boolean: a boxed bool.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		readonly bool value;

		public Boolean(bool value) => this.value = value;

		public bool BooleanValue() => value;
	}
}
