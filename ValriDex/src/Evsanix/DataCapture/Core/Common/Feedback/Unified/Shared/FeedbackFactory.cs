/*
 * Creates the implementations behind public Feedback objects. Two static delegates build a
 * FeedbackImplementation, either from a Feedback alone or together with Vibration and Sound
 * wrappers. For those wrappers, their Current implementation is passed on, or null when the
 * wrapper itself is null. The static Create wraps an existing platform Feedback and adds the pair
 * to DependencyRegistry for both types.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared
{
    public class FeedbackFactory
    {
        private static readonly Func<Feedback, FeedbackAbstract> creator = (feedback) =>
            new FeedbackImplementation(feedback);

        private static readonly Func<Vibration, Sound, Feedback, FeedbackAbstract> creator_custom = (vibration, sound, feedback) =>
            new FeedbackImplementation(vibration?.Current, sound?.Current, feedback);

        /// <summary>
        /// Both delegates have field initializers, so this is true unless a subclass overrides it.
        /// </summary>
        public virtual bool IsSupported => creator != null && creator_custom != null;

        internal virtual FeedbackAbstract Create(Feedback feedback)
        {
            return creator?.Invoke(feedback);
        }

        internal virtual FeedbackAbstract Create(Vibration vibration, Sound sound, Feedback feedback)
        {
            return creator_custom?.Invoke(vibration, sound, feedback);
        }

        public static Feedback Create(Evsanix.DataCapture.Core.Common.Feedback.Feedback nativeInstance)
        {
            var result = new Feedback(
                new FeedbackImplementation(nativeInstance.RequireNotNull(nameof(nativeInstance))));
            DependencyRegistry<Feedback>.Add(nativeInstance, result);
            DependencyRegistry<Evsanix.DataCapture.Core.Common.Feedback.Feedback>.Add(result, nativeInstance);
            return result;
        }
    }
}
