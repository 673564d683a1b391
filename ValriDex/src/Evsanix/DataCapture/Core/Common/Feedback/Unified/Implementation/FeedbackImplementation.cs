using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using PlatformFeedback = Evsanix.DataCapture.Core.Common.Feedback.Feedback;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    internal class FeedbackImplementation : FeedbackAbstract
    {
        public PlatformFeedback PlatformImpl { get; private set; }

        /// <summary>
        /// The platform's default feedback behind the shared default one.
        /// </summary>
        public FeedbackImplementation(Feedback feedback)
        {
            PlatformImpl = PlatformFeedback.DefaultFeedback;
            Register(feedback);
        }

        /// <summary>
        /// A missing vibration or sound reaches the platform as null.
        /// </summary>
        public FeedbackImplementation(VibrationAbstract vibration, SoundAbstract sound, Feedback feedback)
        {
            PlatformImpl = new PlatformFeedback((vibration as DefaultVibrationImplementation)?.PlatformImpl,
                (sound as SoundImplementation)?.PlatformImpl);
            Register(feedback);
        }

        /// <summary>
        /// Wraps a platform feedback; FeedbackFactory registers the pair itself.
        /// </summary>
        public FeedbackImplementation(PlatformFeedback nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }

        // Both directions, as FeedbackFactory does, so a mode's feedback setter finds the platform
        // feedback of a shared one.
        private void Register(Feedback feedback)
        {
            DependencyRegistry<Feedback>.Add(PlatformImpl, feedback);
            DependencyRegistry<PlatformFeedback>.Add(feedback, PlatformImpl);
        }
    }
}
