using System;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    public class CameraSettingsFactory
    {
        private static readonly Func<CameraSettings, CameraSettingsAbstract> creator =
            (settings) => new CameraSettingsImplementation(settings);

        public virtual bool IsSupported => creator != null;

        internal virtual CameraSettingsAbstract Create(CameraSettings settings)
        {
            return creator?.Invoke(settings);
        }
    }
}
