/*
 * Builds CameraSettingsImplementation objects in both directions: from unified CameraSettings, or
 * around platform settings to give back unified CameraSettings.
 */
using System;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    public class CameraSettingsFactory
    {
        /// <summary>
        /// Static, readonly and set to a non-null lambda, so the base IsSupported is true and the
        /// first Create never returns null; subclasses may override both.
        /// </summary>
        private static readonly Func<CameraSettings, CameraSettingsAbstract> creator =
            (settings) => new CameraSettingsImplementation(settings);

        public virtual bool IsSupported => creator != null;

        internal virtual CameraSettingsAbstract Create(CameraSettings settings)
        {
            return creator?.Invoke(settings);
        }

        /// <summary>
        /// Wraps platform settings a mode recommends, so the caller can read and change them.
        /// </summary>
        internal virtual CameraSettings Create(Core.Source.CameraSettings nativeSettings)
        {
            return new CameraSettings(new CameraSettingsImplementation(nativeSettings));
        }
    }
}
