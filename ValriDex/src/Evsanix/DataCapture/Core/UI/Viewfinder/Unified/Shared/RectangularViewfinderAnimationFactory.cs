/*
 * Builds the implementation behind each RectangularViewfinderAnimation and passes the looping flag
 * through to the native animation that implementation creates. The creator is always assigned, so
 * IsSupported is true and Create always calls it unless overridden.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal class RectangularViewfinderAnimationFactory
    {
        private static readonly Func<RectangularViewfinderAnimation, bool, RectangularViewfinderAnimationAbstract>
            creator = (viewfinderAnimation, looping) => new RectangularViewfinderAnimationImplemenation(viewfinderAnimation,looping);

        public virtual bool IsSupported => creator != null;

        public virtual RectangularViewfinderAnimationAbstract Create(RectangularViewfinderAnimation viewfinderAnimation,
            bool looping)
        {
            return creator?.Invoke(viewfinderAnimation, looping);
        }
    }
}
