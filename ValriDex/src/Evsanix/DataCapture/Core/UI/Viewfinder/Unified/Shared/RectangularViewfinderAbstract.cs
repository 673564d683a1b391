/*
 * Contract for a rectangular viewfinder implementation. Style and LineStyle have no setters, so
 * they can only be supplied at construction, as the factory overloads do. Colors, dimming and
 * animation are settable. Size has no property setter: it changes only through the four Set
 * methods and is read back through SizeWithUnitAndAspect.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal abstract class RectangularViewfinderAbstract
    {
        public abstract RectangularViewfinderStyle Style { get; }
        public abstract RectangularViewfinderLineStyle LineStyle { get; }

        public abstract Color Color { get; set; }

        public abstract Color DisabledColor { get; set; }

        public abstract float Dimming { get; set; }

        public abstract float DisabledDimming { get; set; }

        public abstract RectangularViewfinderAnimation Animation { get; set; }

        public abstract SizeWithUnitAndAspect SizeWithUnitAndAspect { get; }

        public abstract void SetSize(SizeWithUnit size);
        
        public abstract void SetWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio);
        
        public abstract void SetHeightAndAspectRatio(FloatWithUnit height, float widthToHeightAspectRatio);
        
        public abstract void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio);
    }
}
