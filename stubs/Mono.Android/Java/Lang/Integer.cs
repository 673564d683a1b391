// Stand-in for Mono.Android's Java.Lang.Integer: a boxed int.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		readonly int value;

		public Integer(int value) => this.value = value;

		public int IntValue() => value;
	}
}
