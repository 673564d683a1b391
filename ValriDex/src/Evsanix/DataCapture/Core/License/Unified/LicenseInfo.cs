using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.License.Unified.Shared;

namespace Evsanix.DataCapture.Core.License.Unified
{
    /// <summary>
    /// The licence information the platform reports for a context; it is only read back.
    /// </summary>
    public class LicenseInfo
    {
        private readonly LicenseInfoAbstract implementation;

        internal LicenseInfo(LicenseInfoAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }
    }
}
