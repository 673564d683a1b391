/*
 * Creates brush implementations from values given in code, and unified wrappers for existing
 * native brushes, registering each pair in DependencyRegistry in both directions. Its static
 * constructor installs the delegate behind Brush.TransparentBrush.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified.Implementation;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Style.Unified.Shared
{
    public class BrushFactory
    {
        static BrushFactory()
        {
            BrushAbstract.TransparentBrush = () => 
            {
                // If a unified brush is already registered for the native transparent brush, it is
                // reused. Otherwise Create wraps the native brush and registers the pair, so the
                // next call finds that same wrapper.
                if (!DependencyRegistry<Brush>.TryGet(global::Evsanix.DataCapture.Core.UI.Style.Brush.TransparentBrush, out var brush))
                {
                    brush = Brush.Factory.Create(global::Evsanix.DataCapture.Core.UI.Style.Brush.TransparentBrush);
                }
                return brush;
            };
        }

        internal BrushFactory()
        {
        }

        private static readonly Func<Color, Color, float, Brush, BrushAbstract>
            creator = (fillColor, strokeColor, strokeWidth, unifiedBrush) =>
                new BrushImplementation(fillColor, strokeColor, strokeWidth, unifiedBrush);

        /// <summary>
        /// The creator is always assigned, so this is true unless a subclass overrides it.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        internal virtual BrushAbstract Create(Color fillColor, Color strokeColor, float strokeWidth,
            Brush unifiedBrush)
        {
            return creator?.Invoke(fillColor, strokeColor, strokeWidth, unifiedBrush);
        }

        public virtual Brush Create(global::Evsanix.DataCapture.Core.UI.Style.Brush nativeInstance)
        {
            // This overload builds the implementation directly instead of going through creator,
            // and it registers the pair here because the wrapping constructor does not.
            var unifiedInstance = new Brush(new BrushImplementation(ArgumentValidation.RequireNotNull(nativeInstance)));
            DependencyRegistry<Brush>.Add(nativeInstance, unifiedInstance);
            DependencyRegistry<global::Evsanix.DataCapture.Core.UI.Style.Brush>.Add(unifiedInstance, nativeInstance);
            return unifiedInstance;
        }
    }
}
