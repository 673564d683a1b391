/*
 * Builds DataCaptureViewAbstract instances. The static constructor always sets the creator to
 * produce a DataCaptureViewImplementation, so IsSupported is true and Create never returns null
 * here.
 */
using Android.Content;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using System;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal class DataCaptureViewFactory
    {
        private static readonly Func<Context, DataCaptureContext, DataCaptureViewAbstract> creatorWithContext;

        static DataCaptureViewFactory()
        {
            creatorWithContext = (context, dataCaptureContext) => new DataCaptureViewImplementation(context, dataCaptureContext);
        }

        /// <summary>
        /// The creator is assigned in the static constructor, so this is true here.
        /// </summary>
        public virtual bool IsSupported => creatorWithContext != null;

        public virtual DataCaptureViewAbstract Create(Context context, DataCaptureContext dataCaptureContext)
        {
            return creatorWithContext?.Invoke(context, dataCaptureContext);
        }
    }
}
