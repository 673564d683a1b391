/*
 * Public laserline viewfinder whose width, colors and style all live in an implementation made by
 * the static Factory from this instance and, when given, a style. The class itself keeps no other
 * state.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    [Obsolete("This class has been deprecated and will be removed in the future.")]
    public class LaserlineViewfinder : IViewfinder
    {
        private readonly LaserlineViewfinderAbstract implementation;

        public static bool IsSupported => Factory.IsSupported;

        public LaserlineViewfinder()
        {
            implementation = Factory.Create(this);
        }

        /// <summary>
        /// The style is fixed at construction; Style only reads it back later.
        /// </summary>
        public LaserlineViewfinder(LaserlineViewfinderStyle style)
        {
            implementation = Factory.Create(this, style);
        }

        /// <summary>
        /// Throws when the factory returned no implementation, so every member fails in that case.
        /// </summary>
        internal LaserlineViewfinderAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static LaserlineViewfinderFactory Factory { get; set; } = new LaserlineViewfinderFactory();

        public FloatWithUnit Width
        {
            get => Current.Width;
            set => Current.Width = value;
        }

        public Color EnabledColor
        {
            get => Current.EnabledColor;
            set => Current.EnabledColor = value;
        }

        public Color DisabledColor
        {
            get => Current.DisabledColor;
            set => Current.DisabledColor = value;
        }

        public LaserlineViewfinderStyle Style => Current.Style;
    }
}
