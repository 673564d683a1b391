/*
 * Connects the unified selection feedback to the platform BarcodeSelectionFeedback it wraps, which
 * by default is the platform's DefaultFeedback. The Selection setter looks up the platform
 * feedback registered for the given unified feedback and assigns it to the platform object. It
 * then registers the pair under the platform's value, so a later get returns the same unified
 * object. The getter looks up that registration and, when none exists, builds a unified wrapper
 * through FeedbackFactory without registering it.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using PlatformFeedback = Evsanix.DataCapture.Barcode.Selection.Feedback;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Implementation
{
    internal class BarcodeSelectionFeedbackImplementation : Shared.BarcodeSelectionFeedbackAbstract
    {
        public override Core.Common.Feedback.Unified.Feedback Selection
        {
            // Lookup is keyed by the platform feedback currently set. A feedback that was never
            // assigned through this setter falls through to FeedbackFactory.
            get => DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.TryGet(PlatformImpl.Selection, out var selection) ? selection
                : FeedbackFactory.Create(PlatformImpl.Selection);
            set
            {
                // Registry Get maps the unified feedback to its platform counterpart, which must
                // already be registered for this to succeed.
                var selection = DependencyRegistry<Core.Common.Feedback.Feedback>.Get(value);
                PlatformImpl.Selection = selection;
                // The key is read back from PlatformImpl after assignment, so the registration
                // matches what the getter will look up.
                DependencyRegistry<Core.Common.Feedback.Unified.Feedback>.Add(PlatformImpl.Selection, value);
            }
        }

        public PlatformFeedback.BarcodeSelectionFeedback PlatformImpl { get; private set; }
        
        /// <summary>
        /// The default constructor wraps the platform's shared DefaultFeedback, so instances made
        /// this way change the same platform object.
        /// </summary>
        public BarcodeSelectionFeedbackImplementation()
            : this(PlatformFeedback.BarcodeSelectionFeedback.DefaultFeedback)
        {
        }

        public BarcodeSelectionFeedbackImplementation(PlatformFeedback.BarcodeSelectionFeedback nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance);
        }
    }
}
