// Stand-in for Mono.Android's Java.Lang.Short: a boxed short.
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Short", DoNotGenerateAcw = true)]
	public sealed class Short : Object
	{
		readonly short value;

		Short(short value) => this.value = value;

		/// <summary>
		/// Always a new object here, whereas Java hands out cached instances for values from -128
		/// to 127.
		/// </summary>
		public static Short ValueOf(short value) => new Short(value);

		public static explicit operator short(Short value) => value.value;
	}
}
