/*
 * Public viewfinder that groups other viewfinders, each optionally at a point of interest. It
 * keeps no state of its own and forwards add, remove and clear calls to an implementation made by
 * the static Factory at construction.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public class CombinedViewfinder : IViewfinder
    {
        private readonly CombinedViewfinderAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public CombinedViewfinder()
        {
            implementation = Factory.Create(this);
        }

        /// <summary>
        /// Every method goes through Current, so a null implementation throws on first use instead
        /// of being a silent no-op.
        /// </summary>
        internal CombinedViewfinderAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static CombinedViewfinderFactory Factory { get; set; } = new CombinedViewfinderFactory();

        public void AddViewfinder(IViewfinder viewfinder)
        {
            Current.AddViewfinder(viewfinder);
        }

        public void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest)
        {
            Current.AddViewfinder(viewfinder, pointOfInterest);
        }

        public void RemoveViewfinder(IViewfinder viewfinder)
        {
            Current.RemoveViewfinder(viewfinder);
        }

        public void RemoveAll()
        {
            Current.RemoveAll();
        }
    }
}
