/*
 * Builds the implementation behind each CombinedViewfinder. The static creator is always assigned,
 * so IsSupported is true and Create always calls it unless a subclass overrides them.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal class CombinedViewfinderFactory
    {
        private static readonly Func<CombinedViewfinder, CombinedViewfinderAbstract>
            creator = viewfinder => new CombinedViewfinderImplementation(viewfinder);

        public virtual bool IsSupported => creator != null;

        public virtual CombinedViewfinderAbstract Create(CombinedViewfinder viewfinder)
        {
            return creator?.Invoke(viewfinder);
        }
    }
}
