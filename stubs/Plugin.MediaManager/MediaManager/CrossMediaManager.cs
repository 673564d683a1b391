// Stand-in for the media player plugin's entry point; there is no speaker here, so a file handed to Play is not sounded.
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
