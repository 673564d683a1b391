/*
 * Android-backed laserline viewfinder that creates a native LaserlineViewfinder, optionally from a
 * converted style, and records the public/native pair in both DependencyRegistry maps. Width,
 * colors and style are then converted between unified and native types on every access. Nothing is
 * cached: each getter reads the native object and each setter writes straight to it.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Shared;
using Xamarin.Forms;
using JColor = Android.Graphics.Color;
using FloatWithUnit = Evsanix.DataCapture.Core.Common.Geometry.Unified.FloatWithUnit;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified.Implementation
{
    [Obsolete("This class has been deprecated and will be removed in the future.")]
    internal class LaserlineViewfinderImplementation : LaserlineViewfinderAbstract
    {
        public UI.Viewfinder.LaserlineViewfinder PlatformImpl { get; private set; }

        public LaserlineViewfinderImplementation(LaserlineViewfinder viewfinder)
        {
            PlatformImpl = UI.Viewfinder.LaserlineViewfinder.Create();

            //Register/Link native impl and abstraction proxies
            DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        public LaserlineViewfinderImplementation(LaserlineViewfinder viewfinder, LaserlineViewfinderStyle style)
        {
            // The unified style is converted with ToNative before creation; it cannot change
            // afterwards, since Style has only a getter.
            PlatformImpl = UI.Viewfinder.LaserlineViewfinder.Create(style.ToNative());

            //Register/Link native impl and abstraction proxies
            DependencyRegistry<IViewfinder>.Add(PlatformImpl, viewfinder);
            DependencyRegistry<UI.Viewfinder.IViewfinder>.Add(viewfinder, PlatformImpl);
        }

        /// <summary>
        /// Converted both ways by the FromNative and ToNative extensions for the unified
        /// FloatWithUnit alias declared above.
        /// </summary>
        public override FloatWithUnit Width
        {
            get => PlatformImpl.Width.FromNative();
            set => PlatformImpl.Width = value.ToNative();
        }

        public override Color EnabledColor
        {
            // JColor wraps the native packed int for conversion, and the setter casts the
            // converted color back to int.
            get => new JColor(PlatformImpl.EnabledColor).FromNative();
            set => PlatformImpl.EnabledColor = (int)value.ToNative();
        }

        public override Color DisabledColor
        {
            get => new JColor(PlatformImpl.DisabledColor).FromNative();
            set => PlatformImpl.DisabledColor = (int)value.ToNative();
        }

        public override LaserlineViewfinderStyle Style => PlatformImpl.Style.FromNative();
    }
}
