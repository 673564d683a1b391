// Stand-in for Mono.Android's Android.Media.AudioManager (Context.GetSystemService(Context.AudioService)).
// Nothing sounds here.
namespace Android.Media
{
	public class AudioManager : Java.Lang.Object
	{
		public void PlaySoundEffect(SoundEffect effectType)
		{
		}
	}
}
