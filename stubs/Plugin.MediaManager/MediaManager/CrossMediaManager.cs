// Stand-in for Plugin.MediaManager: MainActivity imports its namespace, and the camera sound hands a file to CrossMediaManager.Current.Play; there is no speaker here, so nothing sounds.
using System.Threading.Tasks;

namespace MediaManager
{
	public class CrossMediaManager
	{
		public static CrossMediaManager Current { get; } = new CrossMediaManager();

		public Task Play(string uri)
		{
			return Task.CompletedTask;
		}
	}
}
