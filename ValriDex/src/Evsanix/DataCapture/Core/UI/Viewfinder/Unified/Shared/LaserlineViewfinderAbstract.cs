/*
 * Deprecated contract for a laserline viewfinder implementation. Width and the enabled and
 * disabled colors are settable, while Style has no setter.
 */
using System;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    [Obsolete("This class has been deprecated and will be removed in the future.")]
    internal abstract class LaserlineViewfinderAbstract
    {
        public abstract FloatWithUnit Width { get; set; }
        public abstract Color EnabledColor { get; set; }
        public abstract Color DisabledColor { get; set; }
        public abstract LaserlineViewfinderStyle Style { get; }
    }
}
