/*
 * Creates settings implementations, either blank or from a capture preset, through two static
 * delegates that both build BarcodeCaptureSettingsImplementation.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified.Shared
{
    internal class BarcodeCaptureSettingsFactory
    {
        private static readonly Func<BarcodeCaptureSettingsAbstract> creator =
            () => new BarcodeCaptureSettingsImplementation();
        private static readonly Func<CapturePreset, BarcodeCaptureSettingsAbstract> creatorForPresets =
            (capturePresets) => new BarcodeCaptureSettingsImplementation(capturePresets);

        /// <summary>
        /// Both delegates are assigned non-null lambdas in readonly initializers, so this is true
        /// and the null-conditional calls in Create always run.
        /// </summary>
        public virtual bool IsSupported => creator != null && creatorForPresets != null;

        public virtual BarcodeCaptureSettingsAbstract Create()
        {
            return creator?.Invoke();
        }

        public virtual BarcodeCaptureSettingsAbstract Create(CapturePreset capturePresets)
        {
            return creatorForPresets?.Invoke(capturePresets);
        }
    }
}
