// Stand-in for FFImageLoading's CacheType: the caches an image may use (the stand-in has none).
namespace FFImageLoading.Cache
{
	public enum CacheType
	{
		None
	}
}
