/*
 * Adapts the platform LicenseInfo peer to the shared LicenseInfoAbstract base by keeping it in
 * PlatformImpl, assigned once in the constructor after ArgumentValidation.RequireNotNull.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.License.Unified.Shared;

namespace Evsanix.DataCapture.Core.License.Unified.Implementation
{
    internal class LicenseInfoImplementation : LicenseInfoAbstract
    {
        public Core.License.LicenseInfo PlatformImpl { get; private set; }

        public LicenseInfoImplementation(Core.License.LicenseInfo licenseInfo)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(licenseInfo, nameof(licenseInfo));
        }
    }
}
