// Stand-in for the Forms Android system resources: an empty dictionary, as the app uses no system styles.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal class ResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	}
}
