/*
 * Contract for a rectangular viewfinder animation: a read-only looping flag.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal abstract class RectangularViewfinderAnimationAbstract
    {
        public abstract bool Looping { get; }
    }
}
