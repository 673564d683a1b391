/*
 * Public animation setting for a rectangular viewfinder. Its only option, looping, is fixed at
 * construction and held by an implementation made by the static Factory.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public class RectangularViewfinderAnimation
    {
        private readonly RectangularViewfinderAnimationAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public RectangularViewfinderAnimation(bool looping)
        {
            implementation = Factory.Create(this, looping);
        }

        /// <summary>
        /// Throws if the factory produced no implementation, so Looping fails rather than returning
        /// false.
        /// </summary>
        internal RectangularViewfinderAnimationAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static RectangularViewfinderAnimationFactory Factory { get; set; } = new RectangularViewfinderAnimationFactory();

        public bool Looping => Current.Looping;
    }
}
