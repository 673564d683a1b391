/*
 * Deprecated factory for laserline viewfinder implementations, with one delegate per constructor
 * form: the default style or an explicit LaserlineViewfinderStyle.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    [Obsolete("This class has been deprecated and will be removed in the future.")]
    internal class LaserlineViewfinderFactory
    {
        private static readonly Func<LaserlineViewfinder, LaserlineViewfinderAbstract>
            creator = viewfinder => new LaserlineViewfinderImplementation(viewfinder);

        private static readonly Func<LaserlineViewfinder, LaserlineViewfinderStyle, LaserlineViewfinderAbstract>
            creator_2 = (viewfinder, style) => new LaserlineViewfinderImplementation(viewfinder, style);

        /// <summary>
        /// Only creator is checked here, but creator_2 is also always assigned, so both Create
        /// overloads run their delegate unless overridden.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual LaserlineViewfinderAbstract Create(LaserlineViewfinder viewfinder)
        {
            return creator?.Invoke(viewfinder);
        }

        public virtual LaserlineViewfinderAbstract Create(LaserlineViewfinder viewfinder,
            LaserlineViewfinderStyle style)
        {
            // The contract gives Style no setter, so passing it here at construction is the only
            // way to choose it.
            return creator_2?.Invoke(viewfinder, style);
        }
    }
}
