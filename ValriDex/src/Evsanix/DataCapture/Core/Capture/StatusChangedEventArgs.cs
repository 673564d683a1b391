using System;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Carries the context and the status Java reported for it.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }

        public global::Evsanix.DataCapture.Core.Common.ContextStatus Status { get; }

        public StatusChangedEventArgs(DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Common.ContextStatus status)
        {
            DataCaptureContext = dataCaptureContext;
            Status = status;
        }
    }
}
