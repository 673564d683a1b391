using Android.Content;
using Android.Media;
using Shared.ServiceInterfaces;

namespace Shared.Droid.Objects
{
    /// <summary>
    /// The keypads' key click, the sound the platform's own keyboard makes.
    /// </summary>
    public class Audio : IAudio
    {
        public void KeyboardClick()
        {
            AudioManager audioManager = (AudioManager)Android.App.Application.Context.GetSystemService(Context.AudioService);
            audioManager.PlaySoundEffect(SoundEffect.KeyClick);
        }
    }
}
