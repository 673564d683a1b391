/*
 * Obsolete holder for a pair of feedbacks, one for a successful scan and one for an error. A
 * single shared DefaultFeedback instance is created lazily through the static Factory. Success and
 * Error are forwarded to the implementation, and their setters reject null.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified
{
    [Obsolete("Use SparkScanBarcodeFeedback and ISparkScanFeedbackDelegate instead.")]
    public class SparkScanFeedback
    {
        public static bool IsSupported => Factory.IsSupported;

        public static SparkScanFeedback DefaultFeedback {
            get {
                // Checks support before touching the Lazy, so an unsupported setup throws here
                // without running the factory.
                if (!IsSupported) {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultInstance.Value;
            }
        }

        public Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Success {
            get => Current.Success;
            // Null is rejected before the implementation is changed, so Success can never be reset
            // to null through this setter.
            set => Current.Success = ArgumentValidation.RequireNotNull(value, nameof(Success));
        }

        public Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Error {
            get => Current.Error;
            set => Current.Error = ArgumentValidation.RequireNotNull(value, nameof(Error));
        }

        internal SparkScanFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static SparkScanFeedbackFactory Factory { get; set; } = new SparkScanFeedbackFactory();

        /// <summary>
        /// With PublicationOnly, several threads may each run the factory at the same time, but
        /// only one result is stored and every caller receives it. An exception thrown by the
        /// factory is not cached, so a later read tries again.
        /// </summary>
        private static readonly Lazy<SparkScanFeedback> defaultInstance = new Lazy<SparkScanFeedback>(() => new SparkScanFeedback(), LazyThreadSafetyMode.PublicationOnly);

        internal SparkScanFeedback() {
            implementation = Factory.Create();
        }

        /// <summary>
        /// Wraps an existing implementation instead of asking Factory to create one. A null
        /// implementation is refused here, not later when a property is read.
        /// </summary>
        internal SparkScanFeedback(SparkScanFeedbackAbstract implementation) {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        private readonly SparkScanFeedbackAbstract implementation;
    }
}
