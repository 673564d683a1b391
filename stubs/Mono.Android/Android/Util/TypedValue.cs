// Stand-in for Mono.Android's Android.Util.TypedValue: unit conversion to pixels.
namespace Android.Util
{
	public class TypedValue : Java.Lang.Object
	{
		public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Px ? value : value * metrics.Density;
		}
	}
}
