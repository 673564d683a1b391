/*
 * Declares platform service contracts used by the shared code: listing, pairing and sending data
 * to Bluetooth devices, reading the OS light or dark theme, FTP upload, tagged logging, scanner
 * reader control, and Stripe card tokenization.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shared.ServiceInterfaces
{
    public enum Theme
    {
        Light = 0,
        Dark = 1,
    }

    public interface IBluetooth
    {
        List<string> ConnectedDevices { get; }
        Task<List<string>> UnpairedDevices();
        Task SelectDevice();
        Task<bool> PairWith(string address);
        /// <summary>
        /// The delay is passed to the implementation as an integer number of milliseconds,
        /// alongside the printer name and the data to send.
        /// </summary>
        Task<bool> SendData(string nameOfPrinter, string dataToSend, int millisToDelay);
    }

    public interface IEnvironment
    {
        Task<Theme> GetOperatingSystemTheme();
    }

    public interface IFtpWebRequest
    {
        /// <summary>
        /// UploadDirectory is optional and defaults to an empty string when omitted.
        /// </summary>
        string Upload(string FtpUrl, string fileName, string userName, string password, string UploadDirectory = "");
    }

    public interface ILog
    {
        void Debug(string tag, string text);
        void Info(string tag, string text);
    }

    public interface IScanner
    {
        void Initialize();
        void DisableReader();
        void EnableReader();
    }

    public interface IStripePayment
    {
        /// <summary>
        /// Besides the returned string, an error description comes back through the out parameter
        /// errorMessage.
        /// </summary>
        string CreateToken(string apiKey, string cardNumber, string expMonth, string expYear, string ccv, out string errorMessage);
        string CreateTestToken(string cardNumber, string expMonth, string expYear, string ccv);
    }
}
