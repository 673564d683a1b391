/*
 * Public count-feedback wrapper holding the success and failure feedback, backed by an
 * implementation from a replaceable factory. DefaultFeedback hands out one lazily built shared
 * instance after checking support, and the setters reject null before passing values to the
 * implementation.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Unified
{
    public class BarcodeCountFeedback
    {
        /// <summary>
        /// PublicationOnly lets racing threads each run the constructor, but only one result is
        /// published and returned to every caller.
        /// </summary>
        private static readonly Lazy<BarcodeCountFeedback> instance =
            new Lazy<BarcodeCountFeedback>(() => new BarcodeCountFeedback(), LazyThreadSafetyMode.PublicationOnly);

        internal static BarcodeCountFeedbackFactory Factory { get; set; } = new BarcodeCountFeedbackFactory();

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeCountFeedback DefaultFeedback
        {
            get
            {
                // Checked before touching the lazy value, so an unsupported factory throws here
                // instead of caching an instance with a null implementation.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }

                return instance.Value;
            }
        }

        private readonly BarcodeCountFeedbackAbstract implementation;

        /// <summary>
        /// Unlike DefaultFeedback, this path does not check support, so a null factory result only
        /// surfaces when Current is read.
        /// </summary>
        internal BarcodeCountFeedback()
        {
            implementation = Factory.Create();
        }

        internal BarcodeCountFeedback(BarcodeCountFeedbackAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        public Core.Common.Feedback.Unified.Feedback Success
        {
            get => Current.Success;
            set => Current.Success = ArgumentValidation.RequireNotNull(value, nameof(Success));
        }

        public Core.Common.Feedback.Unified.Feedback Failure
        {
            get => Current.Failure;
            set => Current.Failure = ArgumentValidation.RequireNotNull(value, nameof(Failure));
        }

        internal BarcodeCountFeedbackAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
