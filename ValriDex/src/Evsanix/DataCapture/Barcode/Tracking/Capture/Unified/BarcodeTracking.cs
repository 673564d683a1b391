/*
 * Offers the shared-code barcode tracking mode. Every call goes to a platform object that Factory
 * builds in the constructor from the context, the settings and this facade. Create checks
 * IsSupported first and then rejects null settings. AddListener and the SessionUpdated event
 * forward through Current, which throws when there is no implementation. Factory is a static
 * property that can be set internally, and every later constructor uses whichever factory is set
 * at that moment.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified
{
    /// <summary>
    /// Public facade for barcode tracking. All work goes to a platform implementation produced by
    /// Factory.
    /// </summary>
    public class BarcodeTracking : IDataCaptureMode
    {
        internal static BarcodeTrackingFactory Factory { get; set; } = new BarcodeTrackingFactory();

        private readonly BarcodeTrackingAbstract implementation;

        internal BarcodeTracking(DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            implementation = Factory.Create(context, settings, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeTracking Create(DataCaptureContext context, BarcodeTrackingSettings settings)
        {
            // IsSupported is checked before settings, so on an unsupported platform a null
            // settings argument still gives the not-implemented error.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeTracking(context, ArgumentValidation.RequireNotNull(settings, nameof(settings)));
        }

        public void AddListener(IBarcodeTrackingListener listener) => Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

        /// <summary>
        /// Throws when no platform has supplied a recommended camera settings provider.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings => BarcodeTrackingAbstract.RecommendedCameraSettings?.Invoke() ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Handlers are attached to the implementation and not stored here, so removing one depends
        /// on the implementation matching it to the earlier add.
        /// </summary>
        public event EventHandler<BarcodeTrackingEventArgs> SessionUpdated { add => Current.SessionUpdated += value; remove => Current.SessionUpdated -= value; }

        internal BarcodeTrackingAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
