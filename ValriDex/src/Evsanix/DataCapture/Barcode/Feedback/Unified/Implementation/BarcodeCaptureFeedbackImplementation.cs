/*
 * Bridges the unified Success feedback to the platform BarcodeCaptureFeedback, using
 * DependencyRegistry to pair each unified Feedback with its native counterpart.
 */
using Evsanix.DataCapture.Barcode.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Feedback.Unified.Implementation
{
    internal class BarcodeCaptureFeedbackImplementation : BarcodeCaptureFeedbackAbstract
    {
        public Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback PlatformImpl { get; private set; }

        public BarcodeCaptureFeedbackImplementation() : this(Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback.DefaultFeedback)
        {
        }

        public BarcodeCaptureFeedbackImplementation(Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        public override Core.Common.Feedback.Unified.Feedback Success
        {
            get
            {
                // Prefers the unified object registered for the current native feedback, so a
                // value set earlier comes back as the same instance. Otherwise a new wrapper is
                // built, and that wrapper is not registered.
                if (!DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Success,
                        out var feedback))
                {
                    feedback = FeedbackFactory.Create(PlatformImpl.Success);
                }

                return feedback;
            }
            set
            {
                var nativeFeedback = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Success = nativeFeedback;
                // Registered after the assignment and keyed by the value the platform now holds,
                // so the getter finds this same unified object.
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Success, value);
            }
        }
    }
}
