/*
 * Makes the implementation behind a context from its facade and a license key through a static
 * creator delegate, or wraps a builder in a new DataCaptureContext facade. The delegate is always
 * assigned, so IsSupported is true.
 */
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Capture.Unified.Shared
{
    internal class DataCaptureContextFactory
    {
        private static readonly Func<DataCaptureContext, string, DataCaptureContextAbstract> creator =
            (context, licenseKey) => new DataCaptureContextImplementation(context, licenseKey);

        public virtual bool IsSupported => creator != null;

        public virtual DataCaptureContextAbstract Create(DataCaptureContext context, string licenseKey)
        {
            // Never null, because creator is a readonly field that is always set.
            return creator?.Invoke(context, licenseKey);
        }

        /// <summary>
        /// The new context asks the builder for its implementation.
        /// </summary>
        public virtual DataCaptureContext Create(DataCaptureContextBuilderAbstract builder)
        {
            return new DataCaptureContext(builder);
        }
    }
}
