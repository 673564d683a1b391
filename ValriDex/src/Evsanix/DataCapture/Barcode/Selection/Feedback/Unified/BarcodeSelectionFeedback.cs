/*
 * A public selection feedback that wraps an implementation, either one from the settable static
 * factory or one passed in by internal code. DefaultFeedback checks IsSupported and then returns
 * one lazily created shared instance. The Selection setter checks support and rejects null before
 * forwarding to the implementation.
 */
using System;
using System.Threading;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Unified
{
    public class BarcodeSelectionFeedback
    {
        internal static BarcodeSelectionFeedbackFactory Factory { get; set; } = new BarcodeSelectionFeedbackFactory();
            
        /// <summary>
        /// PublicationOnly lets concurrent first reads each run the factory, but every caller
        /// receives the single instance that is published first.
        /// </summary>
        private static readonly Lazy<BarcodeSelectionFeedback> instance =  new Lazy<BarcodeSelectionFeedback>(
            () => new BarcodeSelectionFeedback(), LazyThreadSafetyMode.PublicationOnly);

        private readonly BarcodeSelectionFeedbackAbstract implementation;

        internal BarcodeSelectionFeedback() => implementation = Factory.Create();

        /// <summary>
        /// Wraps an existing implementation; RequireNotNull means Current's null branch is reached
        /// only through the factory constructor.
        /// </summary>
        internal BarcodeSelectionFeedback(BarcodeSelectionFeedbackAbstract implementation) => this
            .implementation = ArgumentValidation.RequireNotNull(implementation);

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeSelectionFeedback DefaultFeedback
        {
            get
            {
                if (!IsSupported) {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();        
                }
                // The IsSupported check comes first, so an unsupported build throws without
                // creating the shared instance.
                return instance.Value;    
            }
        }

        public Core.Common.Feedback.Unified.Feedback Selection {
            get => Current.Selection;
            set
            {
                if (!IsSupported) {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                Current.Selection = ArgumentValidation.RequireNotNull(value);
            }
        }

        internal BarcodeSelectionFeedbackAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
