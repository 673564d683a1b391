/*
 * Wraps a FeedbackAbstract that the static Factory builds from an optional Vibration and Sound, or
 * the factory's default one. Internal code can also wrap an existing implementation. Factory is
 * read at each call, and Current throws rather than return a null implementation.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified
{
    /// <summary>
    /// A vibration and a sound given to a capture mode as one feedback.
    /// </summary>
    public class Feedback
    {
        private readonly FeedbackAbstract implementation;

        /// <summary>
        /// PublicationOnly lets racing threads each build a Feedback but keeps only the first. Once
        /// set, the value survives a later Factory swap.
        /// </summary>
        private static readonly Lazy<Feedback> defaultFeedback =
            new Lazy<Feedback>(() => new Feedback(), LazyThreadSafetyMode.PublicationOnly);

        internal static FeedbackFactory Factory { get; set; } = new FeedbackFactory();

        public static bool IsSupported => Factory.IsSupported;

        public static Feedback DefaultFeedback
        {
            get
            {
                // Checked on every read, so an unsupported factory throws even after the lazy
                // value exists.
                if (!IsSupported)
                {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                return defaultFeedback.Value;
            }
        }

        /// <summary>
        /// Either may be null: the feedback then gives no vibration or no sound.
        /// </summary>
        public Feedback(Vibration vibration, Sound sound)
        {
            implementation = Factory.Create(vibration, sound, this);
        }

        internal Feedback()
        {
            implementation = Factory.Create(this);
        }

        internal Feedback(FeedbackAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        internal FeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
