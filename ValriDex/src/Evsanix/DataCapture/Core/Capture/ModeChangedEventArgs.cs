using System;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Carries the context and the mode that was added or removed.
    /// </summary>
    public class ModeChangedEventArgs : EventArgs
    {
        public DataCaptureContext DataCaptureContext { get; }

        public IDataCaptureMode Mode { get; }

        public ModeChangedEventArgs(DataCaptureContext dataCaptureContext, IDataCaptureMode mode)
        {
            DataCaptureContext = dataCaptureContext;
            Mode = mode;
        }
    }
}
