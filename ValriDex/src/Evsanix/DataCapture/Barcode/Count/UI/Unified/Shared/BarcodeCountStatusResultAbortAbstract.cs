/*
 * Declares an empty unified abort result base and a factory that creates
 * BarcodeCountStatusResultAbortImplementation from an error message.
 */
using Evsanix.DataCapture.Barcode.Count.UI.Unified.Implementation;
using System;

namespace Evsanix.DataCapture.Barcode.Count.UI.Unified.Shared
{
    internal abstract class BarcodeCountStatusResultAbortAbstract
    {
    }

    internal class BarcodeCountStatusResultAbortFactory
    {
        private static readonly Func<string, BarcodeCountStatusResultAbortAbstract> creator;

        static BarcodeCountStatusResultAbortFactory()
        {
            creator = (string errorMessage) => 
            { 
                return new BarcodeCountStatusResultAbortImplementation(errorMessage); 
            };
        }

        public virtual bool IsSupported => creator != null;

        /// <summary>
        /// The message is passed on as given, null included; the Implementation builds its platform
        /// result from it at once.
        /// </summary>
        public virtual BarcodeCountStatusResultAbortAbstract Create(string errorMessage)
        {
            return creator?.Invoke(errorMessage);
        }
    }
}
