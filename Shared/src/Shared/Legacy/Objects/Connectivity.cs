/*
 * Keeps measured reach as three latencies named for internet, Mobi and service. Connectivity
 * offers one lazily created shared instance. ConnectivityStatus holds the latencies in
 * milliseconds, where a negative value means unreachable.
 */
using System.Net.Http;

using Shared;
using Shared.Legacy.Interfaces;

namespace Shared.Legacy.Objects
{
	public class Connectivity
	{
		private static Connectivity instance;
		/// <summary>
		/// Created on the first read and reused afterwards.
		/// </summary>
		public static Connectivity Instance { get { if(instance == null) { instance = new Connectivity(); } return instance; } }

        public Connectivity() { }
	}

	public class ConnectivityStatus
	{
		private bool isDisabled;

		/// <summary>
		/// -1 is the unreachable marker that the Has properties test for.
		/// </summary>
		public double timeToInternet = -1;
		public double timeToMobi = -1;
		public double timeToService = -1;

		public ConnectivityStatus(double toInternet, double toMobi, double toService, bool disabled)
		{
			timeToInternet = toInternet;
			timeToMobi = toMobi;
			timeToService = toService;

			isDisabled = disabled;
		}

		public double MillisToInternet { get { return timeToInternet; } }
		public double MillisToMobi { get { return timeToMobi; } }
		public double MillisToService { get { return timeToService; } }

		public bool HasInternetConnection { get { if(MillisToInternet >= 0) { return true; } return false; } }
		public bool HasMOBIConnection { get { if(MillisToMobi >= 0) { return true; } return false; } }
		public bool HasServiceConnection { get { if(MillisToService >= 0) { return true; } return false; } }

		/// <summary>
		/// True only when all three targets are reachable.
		/// </summary>
		public bool HasConnection { get { return HasInternetConnection && HasMOBIConnection && HasServiceConnection; } }

		public bool IsDisabled { get { return isDisabled; } }

		/// <summary>
		/// Example: 120, 80 and -1 with maxLatency 100 is slow because 120 exceeds 100; an
		/// unreachable -1 never counts as slow.
		/// </summary>
		public bool IsSlow(double maxLatency)
		{
			if(MillisToInternet > maxLatency) { return true; }
			if(MillisToMobi > maxLatency) { return true; }
			if(MillisToService > maxLatency) { return true; }

			return false;
		}
	}
}
