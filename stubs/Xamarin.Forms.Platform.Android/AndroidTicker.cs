// Stand-in for the Forms Android animation ticker: signals every 16 ms on the thread pool while enabled.
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class AndroidTicker : Ticker
	{
		bool enabled;

		protected override void EnableTimer()
		{
			enabled = true;
			Task.Run(async () =>
			{
				while (enabled)
				{
					await Task.Delay(16);
					SendSignals();
				}
			});
		}

		protected override void DisableTimer() => enabled = false;
	}
}
