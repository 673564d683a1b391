// Stand-in for Mono.Android's Java.Lang.Double: a boxed double.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object
	{
		readonly double value;

		public Double(double value) => this.value = value;

		public double DoubleValue() => value;
	}
}
