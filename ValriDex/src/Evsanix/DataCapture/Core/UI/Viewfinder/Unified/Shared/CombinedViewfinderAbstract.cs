/*
 * Contract for a combined viewfinder implementation: add a child viewfinder, optionally at a point
 * of interest, remove one, or remove all.
 */
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal abstract class CombinedViewfinderAbstract
    {
        public abstract void AddViewfinder(IViewfinder viewfinder);

        public abstract void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest);

        public abstract void RemoveViewfinder(IViewfinder viewfinder);

        public abstract void RemoveAll();
    }
}
