/*
 * Contract for an aimer viewfinder implementation: readable and writable frame and dot colors.
 */
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal abstract class AimerViewfinderAbstract
    {
        public abstract Color FrameColor { get; set; }
        public abstract Color DotColor { get; set; }
    }
}
