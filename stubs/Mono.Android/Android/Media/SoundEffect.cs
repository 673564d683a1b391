// Stand-in for Mono.Android's Android.Media.SoundEffect.
namespace Android.Media
{
	public enum SoundEffect
	{
		KeyClick = 0
	}
}
