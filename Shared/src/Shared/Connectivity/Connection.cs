/*
 * Measures how long it takes to reach an optional web URL and two service endpoints through a
 * WebApiPing built from the same Settings. It then combines those times with the user's status
 * from the server into a ConnectionStatus. The calls run one after another, each awaited before
 * the next starts.
 */
using Shared.Setup;
using Shared.WebApi;
using System.Threading.Tasks;

namespace Shared.Connectivity
{
    public class Connection
    {

        private Settings settings;
        private WebApiPing pinger;


        public Connection(Settings settings)
        {
            this.settings = settings;
            this.pinger = new WebApiPing(settings);
        }


        public async Task<ConnectionStatus> Check()
        {
            return await CheckConnection();
        }

        public async Task<ConnectionStatus> CheckConnection()
        {
            // Defaults to 1 so that, with no ping URL configured, ConnectionStatus treats the
            // internet as reachable (1 >= 0), and IsSlow flags it only when maxLatency is below 1.
            double timeInternet = 1;
            SettingsReader readSetts = new SettingsReader(settings);
            string ipUrl = readSetts.WebUrlToPing;
            if (!string.IsNullOrEmpty(ipUrl))
            {
                timeInternet = await pinger.TimeToWeb(ipUrl);
            }
            double timeMobi = await pinger.TimeToObnovelServices();
            double timeService = await pinger.TimeToPingServices();
            var status = await pinger.CheckStatus(settings.User);
            var disable = false;
            // A locally set status leaves disable false, so the server's Disabled flag is ignored
            // in that case.
            if(!status.LocallySet)
            {
                disable = status.Disabled;
            }
            return new ConnectionStatus(timeInternet, timeMobi, timeService, disable, status.UpdateConfiguration);
        }

    }
}
