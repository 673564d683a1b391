/*
 * Empty base type; LicenseInfoImplementation derives from it and adds the platform peer.
 */
namespace Evsanix.DataCapture.Core.License.Unified.Shared
{
    internal abstract class LicenseInfoAbstract
    {
    }
}
