// Stand-in for Mono.Android's Android.Util.TypedValue: unit conversion to pixels.
using Android.Runtime;

namespace Android.Util
{
	[Register("android/util/TypedValue", DoNotGenerateAcw = true)]
	public class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Px ? value : value * metrics.Density;
		}
	}
}
