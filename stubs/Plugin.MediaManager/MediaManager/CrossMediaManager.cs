// Stand-in for Plugin.MediaManager: the app only imports its namespace (MainActivity's using MediaManager) and calls none of it.
namespace MediaManager
{
	public static class CrossMediaManager
	{
	}
}
