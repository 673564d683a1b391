/*
 * Declares an empty unified error result base and a factory whose delegate, set in the static
 * constructor, builds BarcodeCountStatusResultErrorImplementation.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation;
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal abstract class BarcodeCountStatusResultErrorAbstract
    {
    }

    internal class BarcodeCountStatusResultErrorFactory
    {
        /// <summary>
        /// Readonly and assigned once in the static constructor, so every factory instance shares
        /// the same creator.
        /// </summary>
        private static readonly Func<IList<BarcodeCountStatusItem>, string, string, BarcodeCountStatusResultErrorAbstract> creator;

        static BarcodeCountStatusResultErrorFactory()
        {
            creator = (IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage) => 
            { 
                return new BarcodeCountStatusResultErrorImplementation(statusList, errorMessage, statusModeDisabledMessage); 
            };
        }

        public virtual bool IsSupported => creator != null;

        /// <summary>
        /// Arguments go straight to the Implementation constructor, which unwraps every status item
        /// right away, so an item of the wrong type fails here rather than later.
        /// </summary>
        public virtual BarcodeCountStatusResultErrorAbstract Create(IList<BarcodeCountStatusItem> statusList, string errorMessage, string statusModeDisabledMessage)
        {
            return creator?.Invoke(statusList, errorMessage, statusModeDisabledMessage);
        }
    }
}
