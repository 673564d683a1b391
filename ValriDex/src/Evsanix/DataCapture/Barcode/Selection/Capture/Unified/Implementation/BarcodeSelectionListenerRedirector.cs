/*
 * Receives platform selection listener callbacks and forwards each one to the unified listener it
 * was built with. It replaces the platform selection with its registered unified counterpart and
 * wraps the session and frame data in unified types. BarcodeSelectionImplementation creates one
 * redirector per unified listener and reuses it. That way a listener can be detached with the same
 * platform object it was attached with.
 */
using Evsanix.DataCapture.Barcode.Data.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Shared;
using NativeBarcodeSelectionListener = Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener;
using NativeBarcodeSelection = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection;
using NativeBarcodeSelectionSession = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession;
using NativeFrameData = Evsanix.DataCapture.Core.Data.IFrameData;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    // ReSharper disable once InconsistentNaming
    internal class BarcodeSelectionListenerRedirector : PlatformBase, NativeBarcodeSelectionListener
    {
        private readonly IBarcodeSelectionListener redirector;

        public BarcodeSelectionListenerRedirector(IBarcodeSelectionListener listener)
        {
            // A null listener is rejected here, so no callback needs to check for it.
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        public void OnSelectionUpdated(NativeBarcodeSelection barcodeSelection, NativeBarcodeSelectionSession session, NativeFrameData frameData)
        {
            // The frame data wrapper is disposed as soon as the listener returns. Anything the
            // listener keeps of it afterwards refers to a disposed object. This differs from the
            // event path in BarcodeSelectionImplementation, which does not dispose it.
            using var uFrameData = FrameDataFactory.Create(frameData);
            BarcodeSelectionSession uSession = new BarcodeSelectionSession(new BarcodeSelectionSessionImplementation(session));
            // The lookup expects the platform selection to have been registered, which
            // BarcodeSelectionImplementation's constructor does.
            redirector.OnSelectionUpdated(DependencyRegistry<BarcodeSelection>.Get(barcodeSelection), uSession, uFrameData);
        }

        public void OnSessionUpdated(NativeBarcodeSelection barcodeSelection, NativeBarcodeSelectionSession session, NativeFrameData frameData)
        {
            using var uFrameData = FrameDataFactory.Create(frameData);
            BarcodeSelectionSession uSession = new BarcodeSelectionSession(new BarcodeSelectionSessionImplementation(session));
            redirector.OnSessionUpdated(DependencyRegistry<BarcodeSelection>.Get(barcodeSelection), uSession, uFrameData);
        }

        public void OnObservationStarted(NativeBarcodeSelection barcodeSelection)
        {
            redirector.OnObservationStarted(DependencyRegistry<BarcodeSelection>.Get(barcodeSelection));
        }

        public void OnObservationStopped(NativeBarcodeSelection barcodeSelection)
        {
            redirector.OnObservationStopped(DependencyRegistry<BarcodeSelection>.Get(barcodeSelection));
        }
    }
}
