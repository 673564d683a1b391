/*
 * Immutable value type holding four corner points. The constructor takes them clockwise from the
 * top left: topLeft, topRight, bottomRight, bottomLeft.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// Four corners in view coordinates (dp).
    /// </summary>
    public struct Quadrilateral
    {
        public Quadrilateral(Xamarin.Forms.Point topLeft, Xamarin.Forms.Point topRight, Xamarin.Forms.Point bottomRight, Xamarin.Forms.Point bottomLeft)
        {
            TopLeft = topLeft;
            TopRight = topRight;
            BottomRight = bottomRight;
            BottomLeft = bottomLeft;
        }

        /// <summary>
        /// All four corners at the origin.
        /// </summary>
        public static Quadrilateral Zero => new Quadrilateral(Xamarin.Forms.Point.Zero, Xamarin.Forms.Point.Zero, Xamarin.Forms.Point.Zero, Xamarin.Forms.Point.Zero);

        /// <summary>
        /// Get-only, so the corners are fixed once constructed; default(Quadrilateral) leaves all
        /// four at (0, 0), the same as Zero.
        /// </summary>
        public Xamarin.Forms.Point TopLeft { get; }

        public Xamarin.Forms.Point TopRight { get; }

        public Xamarin.Forms.Point BottomRight { get; }

        public Xamarin.Forms.Point BottomLeft { get; }
    }
}
