using System;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Carries the context and the frame it started or finished processing, as Java gave them.
    /// </summary>
    public class FrameProcessingEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }

        public global::Evsanix.DataCapture.Core.Data.IFrameData FrameData { get; }

        public FrameProcessingEventArgs(DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
        {
            DataCaptureContext = dataCaptureContext;
            FrameData = frameData;
        }
    }
}
