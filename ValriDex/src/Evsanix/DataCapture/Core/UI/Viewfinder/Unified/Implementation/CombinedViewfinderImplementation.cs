/*
 * Backs a unified CombinedViewfinder with a native one. Before any call is passed on, each unified
 * viewfinder is translated to its native counterpart through DependencyRegistry. A viewfinder with
 * no registered native counterpart is skipped without an error.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
    internal class CombinedViewfinderImplementation : CombinedViewfinderAbstract
    {
        public global::Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder PlatformImpl { get; private set; }

        public CombinedViewfinderImplementation(CombinedViewfinder viewfinder)
        {
            PlatformImpl = global::Evsanix.DataCapture.Core.UI.Viewfinder.CombinedViewfinder.Create();
            DependencyRegistry<Unified.IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        public override void AddViewfinder(IViewfinder viewfinder)
        {
            // The lookup succeeds only for viewfinders whose implementation registered a native
            // pairing; otherwise this call does nothing. After the add, the native-to-unified
            // entry is recorded for this viewfinder.
            if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>.TryGet(
                    ArgumentValidation.RequireNotNull(viewfinder), out var native))
            {
                PlatformImpl.AddViewfinder(native);
                DependencyRegistry<Unified.IViewfinder>.Add(native, viewfinder);
            }
        }

        public override void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest)
        {
            if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>.TryGet(
                    ArgumentValidation.RequireNotNull(viewfinder), out var native))
            {
                // The point of interest is converted with ToNative; everything else matches the
                // single-argument overload.
                PlatformImpl.AddViewfinder(native, pointOfInterest.ToNative());
                DependencyRegistry<Unified.IViewfinder>.Add(native, viewfinder);
            }
        }

        public override void RemoveViewfinder(IViewfinder viewfinder)
        {
            if (DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder>.TryGet(
                    ArgumentValidation.RequireNotNull(viewfinder), out var native))
            {
                // Only the native child is removed; the registry pairings stay in place.
                PlatformImpl.RemoveViewfinder(native);
            }
        }

        public override void RemoveAll()
        {
            // Goes straight to the native object, with no registry lookups.
            PlatformImpl.RemoveAll();
        }
    }
}
