/*
 * Builds the implementation behind each SwipeToZoom. The static creator is always assigned, so
 * IsSupported is true and Create always calls it unless a subclass overrides them.
 */
using System;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
    internal class SwipeToZoomFactory
    {
        private static readonly Func<SwipeToZoom, SwipeToZoomAbstract>
            creator = tapToFocus => new SwipeToZoomImplementation(tapToFocus);

        public virtual bool IsSupported => creator != null;
        public virtual SwipeToZoomAbstract Create(SwipeToZoom swipeToZoom)
        {
            return creator?.Invoke(swipeToZoom);
        }
    }
}
