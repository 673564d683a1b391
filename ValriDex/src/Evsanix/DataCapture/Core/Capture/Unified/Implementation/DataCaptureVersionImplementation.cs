/*
 * Reports the platform library's version string through the unified version type.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal class DataCaptureVersionImplementation : DataCaptureVersionAbstract
    {
        public override string Version => Core.Capture.DataCaptureVersion.Version;
    }
}
