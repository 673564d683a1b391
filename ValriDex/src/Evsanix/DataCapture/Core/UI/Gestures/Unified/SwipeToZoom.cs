/*
 * A unified swipe-to-zoom gesture that, when constructed, passes itself to the static Factory to
 * get its implementation. Current throws NotImplementedInReferenceAssembly if that implementation
 * is null. Replacing Factory affects only later constructions.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
    public class SwipeToZoom : IZoomGesture
    {
        private readonly SwipeToZoomAbstract implementation;
        internal SwipeToZoomAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static SwipeToZoomFactory Factory { get; set; } = new ();

        public SwipeToZoom()
        {
            implementation = Factory.Create(this);
        }
    }
}
