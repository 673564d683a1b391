using System.Threading.Tasks;
using Shared.Setup.Config;

namespace Shared.ServiceInterfaces
{
    public interface IDevice
    {
        /// <summary>
        /// The platform's API level.
        /// </summary>
        int SDK { get; }
        /// <summary>
        /// The newest version the platform's store offers.
        /// </summary>
        Task<DeviceVersionInfo> GetLatestVersion();
        void ShowUpdatePage();
    }
}
