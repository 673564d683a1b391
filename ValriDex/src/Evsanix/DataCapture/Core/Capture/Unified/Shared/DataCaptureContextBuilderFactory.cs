/*
 * Makes the builder implementation for a license key through a static creator delegate. The
 * delegate is always assigned, so IsSupported is always true and Create never returns null.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureContextBuilderFactory
    {
        private static readonly Func<string, DataCaptureContextBuilderAbstract> creator =
            (licenseKey) => new DataCaptureContextBuilderImplementation(licenseKey);

        public virtual bool IsSupported => creator != null;

        public virtual DataCaptureContextBuilderAbstract Create(string licenseKey)
        {
            return creator?.Invoke(licenseKey);
        }
    }
}
