/*
 * Holds one snapshot of three latency readings plus two flags, all fixed at construction. A
 * negative reading means that target is unreachable, and HasConnection requires all three readings
 * to be non-negative.
 */
namespace Shared.Connectivity
{
    public class ConnectionStatus
    {

        /// <summary>
        /// The -1 initializers are always overwritten by the only constructor, so reachability
        /// depends entirely on the values the caller passes in.
        /// </summary>
        private double timeToInternet = -1;
        private double timeToMobi = -1;
        private double timeToService = -1;
        private bool isDisabled;
        private bool updateConfiguration;


        public ConnectionStatus(double toInternet, double toMobi, double toService, bool disabled, bool updateConfiguration)
        {
            timeToInternet = toInternet;
            timeToMobi = toMobi;
            timeToService = toService;
            isDisabled = disabled;
            this.updateConfiguration = updateConfiguration;
        }

        public double MillisToInternet { get => timeToInternet; }
        public double MillisToMobi { get => timeToMobi; }
        public double MillisToService { get => timeToService; }
        public bool HasInternetConnection { get => MillisToInternet >= 0; }
        public bool HasMOBIConnection { get => MillisToMobi >= 0; }
        public bool HasServiceConnection { get => MillisToService >= 0; }
        public bool HasConnection { get => HasInternetConnection && HasMOBIConnection && HasServiceConnection; }
        public bool IsDisabled { get => isDisabled; }
        public bool UpdateConfiguration { get => updateConfiguration; }

        /// <summary>
        /// Returns true as soon as any reading exceeds maxLatency, checking internet, then mobi,
        /// then service. A negative (unreachable) reading never counts as slow: times 1, -1 and 300
        /// with maxLatency 250 are slow only because of the service time.
        /// </summary>
        public bool IsSlow(double maxLatency)
        {
            if(MillisToInternet > maxLatency)
            {
                return true;
            }
            if (MillisToMobi > maxLatency)
            {
                return true;
            }
            if (MillisToService > maxLatency)
            {
                return true;
            }
            return false;
        }
    }
}
