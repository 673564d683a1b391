/*
 * Exposes the library version string through one lazily created DataCaptureVersionAbstract shared
 * by all callers.
 */
using System.Threading;
using System;
using Evsanix.DataCapture.Core.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public class DataCaptureVersion
    {
        /// <summary>
        /// PublicationOnly lets racing threads each run Factory.Create and keeps the first result.
        /// An exception is not cached, so the next access retries. A null result is kept, however,
        /// and makes Current throw on every access. Factory is read only during that creation.
        /// </summary>
        private static readonly Lazy<DataCaptureVersionAbstract> implementation =
            new Lazy<DataCaptureVersionAbstract>(() => Factory.Create(), LazyThreadSafetyMode.PublicationOnly);

        public static bool IsSupported => Factory.IsSupported;

        public static string Version => Current.Version;

        internal static DataCaptureVersionAbstract Current =>
            implementation.Value ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static DataCaptureVersionFactory Factory { get; set; } = new DataCaptureVersionFactory();
    }
}
