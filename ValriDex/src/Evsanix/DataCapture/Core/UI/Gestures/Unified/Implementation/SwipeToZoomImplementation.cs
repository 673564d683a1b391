/*
 * Wraps a newly created platform swipe-to-zoom gesture for a unified SwipeToZoom. It records the
 * pair in DependencyRegistry in both directions, so either object can later be looked up from the
 * other.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation
{
    internal class SwipeToZoomImplementation : SwipeToZoomAbstract
    {
        public global::Evsanix.DataCapture.Core.UI.Gesture.SwipeToZoom PlatformImpl { get; private set; }

        public SwipeToZoomImplementation(SwipeToZoom swipeToZoom)
        {
            PlatformImpl = global::Evsanix.DataCapture.Core.UI.Gesture.SwipeToZoom.Create();
            DependencyRegistry<IZoomGesture>.Add(PlatformImpl, swipeToZoom);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture>.Add(swipeToZoom,
                PlatformImpl);
        }
    }
}
