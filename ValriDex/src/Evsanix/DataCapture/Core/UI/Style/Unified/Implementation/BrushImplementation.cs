/*
 * Backs a unified Brush with a native brush and converts colors between Xamarin.Forms Color and
 * the native int form. One constructor wraps an existing native brush without registering it. The
 * other builds a native brush from values and registers the pair in both directions.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Style.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Implementation
{
    internal class BrushImplementation : BrushAbstract
    {
        public override Color FillColor => new Android.Graphics.Color(PlatformImpl.FillColor).FromNative();

        public override Color StrokeColor => new Android.Graphics.Color(PlatformImpl.StrokeColor).FromNative();

        public Evsanix.DataCapture.Core.UI.Style.Brush PlatformImpl { get; private set; }
        public BrushImplementation(Evsanix.DataCapture.Core.UI.Style.Brush nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance);
        }

        public BrushImplementation(Color fillColor, Color strokeColor, float strokeWidth, Brush unifiedBrush)
        {
            // Each color goes through ToNative and is cast to int, the form the native constructor
            // takes. The getters above reverse this with Android.Graphics.Color and FromNative.
            PlatformImpl = new Evsanix.DataCapture.Core.UI.Style.Brush((int)fillColor.ToNative(),
                (int)strokeColor.ToNative(), strokeWidth);
            DependencyRegistry<Evsanix.DataCapture.Core.UI.Style.Brush>.Add(unifiedBrush, PlatformImpl);
            DependencyRegistry<Brush>.Add(PlatformImpl, unifiedBrush);
        }

        public override float StrokeWidth => (float)PlatformImpl.StrokeWidth;
    }
}
