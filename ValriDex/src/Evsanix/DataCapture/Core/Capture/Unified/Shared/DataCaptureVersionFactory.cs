/*
 * Makes a new version implementation on every call through a static, always-assigned creator
 * delegate, so IsSupported is true and Create never returns null.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureVersionFactory
    {
        private static readonly Func<DataCaptureVersionAbstract> creator =
            () => new DataCaptureVersionImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual DataCaptureVersionAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
