/*
 * A unified brush whose fill color, stroke color and stroke width are all read through a
 * BrushAbstract. The public constructor goes through the static Factory, which builds and
 * registers a native brush. The internal constructor wraps an implementation built elsewhere, as
 * BrushFactory does for existing native brushes.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Style.Unified
{
    public class Brush
    {
        private readonly BrushAbstract implementation;

        internal Brush(BrushAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation);
        }

        public static BrushFactory Factory { get; set; } = new();
        public static bool IsSupported => Factory.IsSupported;

        public Brush(Color fillColor, Color strokeColor, float strokeWidth)
        {
            implementation = Factory.Create(fillColor, strokeColor, strokeWidth, this);
        }

        public static Brush TransparentBrush
        {
            get
            {
                // Reading IsSupported touches Factory, whose initializer constructs a
                // BrushFactory. That runs the BrushFactory static constructor, which assigns the
                // TransparentBrush delegate invoked below.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return BrushAbstract.TransparentBrush?.Invoke();
            }
        }

        public Color FillColor => Current.FillColor;

        public Color StrokeColor => Current.StrokeColor;

        public float StrokeWidth => Current.StrokeWidth;

        internal BrushAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
