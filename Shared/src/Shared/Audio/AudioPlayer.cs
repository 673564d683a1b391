using MediaManager;
using Shared.Setup;

namespace Shared.Audio
{
    /// <summary>
    /// Plays the sound files the user's configuration supplies as assets.
    /// </summary>
    public class AudioPlayer
    {
        private SettingsReader settingsReader;

        public AudioPlayer(Settings settings)
        {
            settingsReader = new SettingsReader(settings);
        }

        /// <summary>
        /// Played without waiting; without a "camera" asset a scan is silent.
        /// </summary>
        public void CameraSound()
        {
            string path = settingsReader.CameraSound;
            if (!string.IsNullOrEmpty(path))
            {
                CrossMediaManager.Current.Play(path);
            }
        }
    }
}
