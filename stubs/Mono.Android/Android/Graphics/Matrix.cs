// Stand-in for Mono.Android's Android.Graphics.Matrix: a 2-D affine transform.
using System;

namespace Android.Graphics
{
	public class Matrix : Java.Lang.Object
	{
		// x' = a*x + b*y + c, y' = d*x + e*y + f
		double a = 1, b, c, d, e = 1, f;

		public bool PostRotate(float degrees)
		{
			var radians = degrees * Math.PI / 180;
			double cos = Snap(Math.Cos(radians)), sin = Snap(Math.Sin(radians));
			(a, b, c, d, e, f) = (cos * a - sin * d, cos * b - sin * e, cos * c - sin * f, sin * a + cos * d, sin * b + cos * e, sin * c + cos * f);
			return true;
		}

		static double Snap(double value) => Math.Abs(value) < 1e-9 ? 0 : value;

		internal (double X, double Y) Map(double x, double y) => (a * x + b * y + c, d * x + e * y + f);

		internal (double X, double Y) MapInverse(double x, double y)
		{
			var det = a * e - b * d;
			x -= c;
			y -= f;
			return ((e * x - b * y) / det, (a * y - d * x) / det);
		}
	}
}
