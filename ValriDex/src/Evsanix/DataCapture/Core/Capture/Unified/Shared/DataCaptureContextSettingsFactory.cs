/*
 * Returns a new settings implementation on every Create call through a static creator delegate.
 * The delegate is always assigned, so IsSupported is true and Create never returns null.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureContextSettingsFactory
    {
        private static readonly Func<DataCaptureContextSettingsAbstract> creator =
            () => new DataCaptureContextSettingsImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual DataCaptureContextSettingsAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
