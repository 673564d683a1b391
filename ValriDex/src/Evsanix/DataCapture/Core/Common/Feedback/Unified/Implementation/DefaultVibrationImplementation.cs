/*
 * Adapts a platform Vibration to the shared VibrationAbstract type, holding it in PlatformImpl.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Feedback.Unified.Shared;
using PlatformVibration = Evsanix.DataCapture.Core.Common.Feedback.Vibration;

namespace Evsanix.DataCapture.Core.Common.Feedback.Unified.Implementation
{
    internal class DefaultVibrationImplementation : VibrationAbstract
    {
        public PlatformVibration PlatformImpl { get; private set; }

        /// <summary>
        /// Always wraps the platform default vibration, fetched from Java at construction.
        /// </summary>
        public DefaultVibrationImplementation(Vibration vibration)
        {
            PlatformImpl = PlatformVibration.DefaultVibration;
        }

        /// <summary>
        /// Wraps an existing platform vibration, passed through RequireNotNull.
        /// </summary>
        public DefaultVibrationImplementation(PlatformVibration nativeInstance)
        {
            PlatformImpl = ArgumentValidation.RequireNotNull(nativeInstance, nameof(nativeInstance));
        }
    }
}
