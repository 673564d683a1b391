/*
 * Builds rectangular viewfinder implementations through three delegates, one for each constructor
 * form. The forms are default, with a RectangularViewfinderStyle, and with both a style and a
 * RectangularViewfinderLineStyle. Each Create overload calls only its own delegate.
 */
using System;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared
{
    internal class RectangularViewfinderFactory
    {
        private static readonly Func<RectangularViewfinder, RectangularViewfinderAbstract>
            creator = viewfinder => new RectangularViewfinderImplementation(viewfinder);

        private static readonly Func<RectangularViewfinder, RectangularViewfinderStyle, RectangularViewfinderAbstract>
            creator_2 = (viewfinder, style) => new RectangularViewfinderImplementation(viewfinder, style);

        private static readonly Func<RectangularViewfinder, RectangularViewfinderStyle, RectangularViewfinderLineStyle,
                RectangularViewfinderAbstract>
            creator_3 = (viewfinder, style, lineStyle) => new RectangularViewfinderImplementation(viewfinder, style,
                lineStyle);

        /// <summary>
        /// Only creator is checked, but all three delegates are always assigned, so each overload
        /// runs unless a subclass overrides it.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        public virtual RectangularViewfinderAbstract Create(RectangularViewfinder viewfinder)
        {
            return creator?.Invoke(viewfinder);
        }

        public virtual RectangularViewfinderAbstract Create(RectangularViewfinder viewfinder,
            RectangularViewfinderStyle style)
        {
            // Chooses a style while leaving the line style to the implementation's default
            // constructor path.
            return creator_2?.Invoke(viewfinder, style);
        }

        public virtual RectangularViewfinderAbstract Create(RectangularViewfinder viewfinder,
            RectangularViewfinderStyle style, RectangularViewfinderLineStyle lineStyle)
        {
            // The contract gives LineStyle no setter, so this overload is the only way to choose
            // it.
            return creator_3?.Invoke(viewfinder, style, lineStyle);
        }
    }
}
