/*
 * Wraps an internal implementation that supplies SparkScan license data and forwards the
 * licensed-symbology query to it.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    public class SparkScanLicenseInfo
    {
        internal SparkScanLicenseInfo(SparkScanLicenseInfoAbstract implementation)
        {
            // The implementation goes through RequireNotNull before it is stored, so every read
            // through Current reaches the object passed in here.
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        private readonly SparkScanLicenseInfoAbstract implementation;

        internal SparkScanLicenseInfoAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Gets the list of symbologies allowed to use according to current license.
        /// </summary>
        public ICollection<Symbology> LicensedSymbologies => Current.LicensedSymbologies;
    }
}
