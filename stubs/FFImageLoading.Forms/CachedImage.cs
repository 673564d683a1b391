// Stand-in for FFImageLoading's CachedImage: a Forms image that shows its Source; it caches and downsamples nothing.
using FFImageLoading.Cache;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
	public class CachedImage : Image
	{
		public bool DownsampleToViewSize { get; set; }

		public CacheType CacheType { get; set; }
	}
}
