/*
 * Gives access to the feedback played on success, through a process-wide default instance and a
 * Success property. The default instance obtains its implementation from the static Factory, and
 * Success reads and writes that implementation directly.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Barcode.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Feedback.Unified
{
    public class BarcodeCaptureFeedback
    {
        private readonly BarcodeCaptureFeedbackAbstract implementation;
        /// <summary>
        /// PublicationOnly lets racing threads each build an instance, but only the first one to
        /// finish is kept and returned to all of them. A failed construction is not cached, so a
        /// later access retries.
        /// </summary>
        private static readonly Lazy<BarcodeCaptureFeedback> instance = new Lazy<BarcodeCaptureFeedback>(() => new BarcodeCaptureFeedback(), LazyThreadSafetyMode.PublicationOnly);

        internal static BarcodeCaptureFeedbackFactory Factory { get; set; } = new BarcodeCaptureFeedbackFactory();
        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeCaptureFeedback DefaultFeedback
        {
            get
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return instance.Value;
            }
        }

        public Core.Common.Feedback.Unified.Feedback Success
        {
            get => Current.Success;
            set
            {
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                // A null value is rejected here, before the implementation uses it as a registry
                // key.
                Current.Success = ArgumentValidation.RequireNotNull(value, nameof(Success));
            }
        }

        internal BarcodeCaptureFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal BarcodeCaptureFeedback()
        {
            implementation = Factory.Create();
        }

        internal BarcodeCaptureFeedback(BarcodeCaptureFeedbackAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }
    }
}
