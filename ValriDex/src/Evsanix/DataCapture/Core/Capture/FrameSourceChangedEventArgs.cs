using System;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Carries the context and its new frame source; null when the source was removed.
    /// </summary>
    public class FrameSourceChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }

        public global::Evsanix.DataCapture.Core.Source.IFrameSource FrameSource { get; }

        public FrameSourceChangedEventArgs(DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Source.IFrameSource frameSource)
        {
            DataCaptureContext = dataCaptureContext;
            FrameSource = frameSource;
        }
    }
}
