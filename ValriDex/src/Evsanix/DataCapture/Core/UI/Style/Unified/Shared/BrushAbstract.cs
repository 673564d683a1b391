/*
 * Contract for a brush implementation. TransparentBrush is a shared delegate that the BrushFactory
 * static constructor assigns and Brush.TransparentBrush invokes.
 */
using System;
using Color = Xamarin.Forms.Color;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Shared
{
    internal abstract class BrushAbstract
    {
        public static Func<Brush> TransparentBrush { get; set; }

        public abstract Color FillColor { get; }
        public abstract Color StrokeColor { get; }
        public abstract float StrokeWidth { get; }
    }
}
