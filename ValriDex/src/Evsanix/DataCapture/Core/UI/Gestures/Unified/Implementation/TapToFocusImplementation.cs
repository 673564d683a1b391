/*
 * Wraps a newly created platform tap-to-focus gesture for a unified TapToFocus. It records the
 * pair in DependencyRegistry in both directions, so either object can later be looked up from the
 * other.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation
{
    internal class TapToFocusImplementation : TapToFocusAbstract
    {
        public global::Evsanix.DataCapture.Core.UI.Gesture.TapToFocus PlatformImpl { get; private set; }

        public TapToFocusImplementation(TapToFocus tapToFocus)
        {
            PlatformImpl = global::Evsanix.DataCapture.Core.UI.Gesture.TapToFocus.Create();
            DependencyRegistry<IFocusGesture>.Add(PlatformImpl, tapToFocus);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture>.Add(tapToFocus,
                PlatformImpl);
        }
    }
}
