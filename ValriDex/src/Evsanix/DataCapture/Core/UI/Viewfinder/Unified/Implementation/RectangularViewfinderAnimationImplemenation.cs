/*
 * Creates a native rectangular viewfinder animation with the given looping flag for a unified
 * animation, and registers the pair in DependencyRegistry in both directions.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
    internal class RectangularViewfinderAnimationImplemenation : RectangularViewfinderAnimationAbstract
    {
        public global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation PlatformImpl { get; private set; }

        public RectangularViewfinderAnimationImplemenation(RectangularViewfinderAnimation viewfinderAnimation, bool looping)
        {
            PlatformImpl = new global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation(looping);
            DependencyRegistry<RectangularViewfinderAnimation>.Add(PlatformImpl, viewfinderAnimation);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation>
                .Add(viewfinderAnimation, PlatformImpl);
        }

        /// <summary>
        /// Read from the native object rather than the constructor argument, so it reports whatever
        /// the native animation holds.
        /// </summary>
        public override bool Looping => PlatformImpl.Looping;
    }
}
