/*
 * Implements the success and error feedback pair over a platform SparkScanFeedback, using the
 * platform's DefaultFeedback when built without arguments. Each setter converts the unified
 * feedback to its native object and records the native-to-unified pairing in DependencyRegistry.
 * The getters consult that registry, so they return the wrapper that was set.
 */
using Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Implementation
{
    internal class SparkScanFeedbackImplementation : SparkScanFeedbackAbstract
    {
        public Barcode.Spark.Feedback.SparkScanFeedback PlatformImpl { get; private set; }

        public SparkScanFeedbackImplementation() : this(Barcode.Spark.Feedback.SparkScanFeedback.DefaultFeedback)
        {
        }

        public SparkScanFeedbackImplementation(
            Barcode.Spark.Feedback.SparkScanFeedback nativeInstance
        )
        {
            // A null native instance is rejected here, and PlatformImpl is not reassigned
            // afterwards, so it stays non-null.
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Success
        {
            get
            {
                if (!DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Success, out var feedback))
                {
                    // When no pairing is recorded, the native feedback is wrapped through
                    // FeedbackFactory.Create instead of returning a registered wrapper.
                    return FeedbackFactory.Create(PlatformImpl.Success);
                }

                return feedback;
            }
            set
            {
                var platform = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Success = platform;
                // The pairing is keyed by the value now held in PlatformImpl.Success, which is the
                // key the getter looks up.
                DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Success, value);
            }
        }

        public override Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback Error
        {
            get
            {
                if (!DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Error, out var feedback))
                {
                    return FeedbackFactory.Create(PlatformImpl.Error);
                }

                return feedback;
            }
            set
            {
                var platform = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Error = platform;
                DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Error, value);
            }
        }
    }
}
