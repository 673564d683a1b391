/*
 * Immutable event data that carries the mode which raised the event, its session and the frame
 * data, set once in the constructor without any checks.
 */
using System;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionEventArgs : EventArgs
    {
        public BarcodeSelection BarcodeSelection { get; }
        public BarcodeSelectionSession Session { get; }
        public IFrameData FrameData { get; }

        public BarcodeSelectionEventArgs(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData)
        {
            BarcodeSelection = barcodeSelection;
            Session = session;
            FrameData = frameData;
        }
    }
}
