/*
 * Adapts a platform Sound to SoundAbstract; each constructor picks which platform sound
 * PlatformImpl holds.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using PlatformSound = Evsanix.DataCapture.Core.Common.Feedback.Sound;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    internal class SoundImplementation : SoundAbstract
    {
        public PlatformSound PlatformImpl { get; private set; }

        /// <summary>
        /// Holds the platform default sound.
        /// </summary>
        public SoundImplementation(Sound sound)
        {
            PlatformImpl = PlatformSound.DefaultSound;
        }

        /// <summary>
        /// Builds a new platform sound from source on every call.
        /// </summary>
        public SoundImplementation(Sound sound, string source)
        {
            PlatformImpl = new PlatformSound(source);
        }

        /// <summary>
        /// Wraps an existing platform sound after RequireNotNull.
        /// </summary>
        public SoundImplementation(PlatformSound nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }
    }
}
