// Stand-in for Mono.Android's Java.Lang.Float: a boxed float.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Object
	{
		readonly float value;

		public Float(float value) => this.value = value;

		public float FloatValue() => value;
	}
}
