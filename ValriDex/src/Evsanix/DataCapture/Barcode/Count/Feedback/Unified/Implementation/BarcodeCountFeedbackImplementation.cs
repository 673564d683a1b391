/*
 * Maps unified feedback objects onto a platform count-feedback object, defaulting to the
 * platform's own default instance. Setters look up the platform feedback registered for the
 * unified value, assign it and register the pair so later reads return the same unified object.
 * Reads of platform values never set through here fall back to building a fresh wrapper through
 * FeedbackFactory.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using Evsanix.DataCapture.Barcode.Count.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Count.Feedback.Unified.Implementation
{
    internal class BarcodeCountFeedbackImplementation : BarcodeCountFeedbackAbstract
    {
        public Barcode.Count.Feedback.BarcodeCountFeedback PlatformImpl { get; private set; }

        public BarcodeCountFeedbackImplementation() : this(Barcode.Count.Feedback.BarcodeCountFeedback.DefaultFeedback)
        { }

        public BarcodeCountFeedbackImplementation(Barcode.Count.Feedback.BarcodeCountFeedback nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Core.Common.Feedback.Unified.Feedback Success
        {
            get
            {
                // The fresh wrapper built on a miss is not registered, so repeated reads of an
                // unset value yield different objects.
                if (!DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Success, out var feedback))
                {
                    feedback = FeedbackFactory.Create(PlatformImpl.Success);
                }

                return feedback;
            }
            set
            {
                // The unified value must already be registered against a platform feedback; this
                // lookup is what ties the two together.
                var impl = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Success = impl;
                // Keyed by the value read back from the platform object after assignment, which is
                // the key the getter looks up.
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Success, value);
            }
        }

        public override Core.Common.Feedback.Unified.Feedback Failure
        {
            get
            {
                if (!DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Failure, out var feedback))
                {
                    feedback = FeedbackFactory.Create(PlatformImpl.Failure);
                }

                return feedback;
            }
            // Same lookup, assign and register sequence as Success, applied to the failure slot.
            set
            {
                var impl = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Failure = impl;
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Failure, value);
            }
        }
    }
}
