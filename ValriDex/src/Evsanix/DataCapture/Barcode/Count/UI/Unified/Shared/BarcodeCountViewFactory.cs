/*
 * Builds view implementations and, in its static constructor, installs providers for the three
 * default brushes on the abstract view type. Each provider converts a platform default brush into
 * a unified brush, reusing a registered unified brush when one exists. IsSupported depends on
 * those providers, which the static constructor sets before any member of this factory is used.
 */
using System;
using Android.Content;
using Evsanix.DataCapture.Barcode.Count.Capture.Unified;
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal class BarcodeCountViewFactory
    {
        private static readonly Func<Context,
            DataCaptureContext,
            BarcodeCount,
            BarcodeCountView,
            BarcodeCountViewAbstract> creator;

        static BarcodeCountViewFactory()
        {
            // Assigning the brush providers here ties them to first use of this factory, so they
            // are in place before IsSupported checks them.
            creator = (context, dataCaptureContext, barcodeCount, view) =>
                new BarcodeCountViewImplementation(context, dataCaptureContext, barcodeCount, view);
            // Each provider calls GetBrush on every invocation, reading the platform default anew
            // each time.
            BarcodeCountViewAbstract.DefaultNotInListBrush =
                () => GetBrush(Barcode.Count.UI.BarcodeCountView.DefaultNotInListBrush);
            BarcodeCountViewAbstract.DefaultRecognizedBrush =
                () => GetBrush(Barcode.Count.UI.BarcodeCountView.DefaultRecognizedBrush);
            BarcodeCountViewAbstract.DefaultUnrecognizedBrush =
                () => GetBrush(Barcode.Count.UI.BarcodeCountView.DefaultUnrecognizedBrush);
        }

        public virtual bool IsSupported => creator != null && BarcodeCountViewAbstract.DefaultNotInListBrush != null &&
                                           BarcodeCountViewAbstract.DefaultRecognizedBrush != null &&
                                           BarcodeCountViewAbstract.DefaultUnrecognizedBrush != null;

        public virtual BarcodeCountViewAbstract Create(Context context,
            DataCaptureContext dataCaptureContext,
            BarcodeCount barcodeCount,
            BarcodeCountView view)
            => creator?.Invoke(context, dataCaptureContext, barcodeCount, view);

        private static Brush GetBrush(Core.UI.Style.Brush nativeBrush)
        {
            // A registry entry holding null is treated like a miss, so a new brush is created.
            if (!Core.Additions.DependencyRegistry<Brush>.TryGet(nativeBrush, out var brush) || brush == null)
            {
                // The newly created brush is not added to the registry here.
                brush = Brush.Factory.Create(nativeBrush);
            }

            return brush;
        }
    }
}
