/*
 * Declares an empty unified success result base and a factory that turns status items plus enabled
 * and disabled messages into BarcodeCountStatusResultSuccessImplementation.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation;
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal abstract class BarcodeCountStatusResultSuccessAbstract
    {
    }

    internal class BarcodeCountStatusResultSuccessFactory
    {
        private static readonly Func<IList<BarcodeCountStatusItem>, string, string, BarcodeCountStatusResultSuccessAbstract> creator;

        static BarcodeCountStatusResultSuccessFactory()
        {
            creator = (IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage) => 
            { 
                return new BarcodeCountStatusResultSuccessImplementation(statusList, statusModeEnabledMessage, statusModeDisabledMessage); 
            };
        }

        /// <summary>
        /// Virtual, so a subclass can report otherwise; in this class creator is set by the static
        /// constructor, so the value is true.
        /// </summary>
        public virtual bool IsSupported => creator != null;

        /// <summary>
        /// The null-conditional call only guards a missing delegate; the returned object already
        /// holds its built platform result.
        /// </summary>
        public virtual BarcodeCountStatusResultSuccessAbstract Create(IList<BarcodeCountStatusItem> statusList, string statusModeEnabledMessage, string statusModeDisabledMessage)
        {
            return creator?.Invoke(statusList, statusModeEnabledMessage, statusModeDisabledMessage);
        }
    }
}
