using System;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>
    /// The SparkScan mode allows to detect 1D and 2D barcodes in real time. The detected barcodes are
    /// tracked, i.e. SparkScan will identify unique barcodes in the live stream of the camera
    /// preview. The barcodes are only reported to the client once.
    /// </summary>
    public class SparkScan
    {
        /// <summary>
        /// Settable so that a different factory can be used. It must be set before any SparkScan is
        /// constructed to take effect.
        /// </summary>
        internal static SparkScanFactory Factory { get; set; } = new SparkScanFactory();

        /// <summary>
        /// Checks if SDK is properly integrated and if SparkScan is supported on its current platform.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Initialize a new SparkScanner barcode tracking process to be used with the given context
        /// </summary>
        /// <param name="context">The context on which this mode will operate</param>
        /// <param name="settings">The settings to use</param>
        internal SparkScan(DataCaptureContext? context, SparkScanSettings settings)
        {
            // The factory gets this instance, so the implementation can refer back to its owning
            // SparkScan.
            implementation = Factory.Create(context, settings, this);
        }

        /// <summary>
        /// Initialize a new SparkScanner barcode tracking process.
        /// </summary>
        /// <param name="settings">The settings to use</param>
        public SparkScan(SparkScanSettings settings) : this(null, settings) { }

        private readonly SparkScanAbstract implementation;

        /// <summary>
        /// Throws when no implementation exists. Every member goes through Current, so a failed
        /// creation shows up on first use rather than in the constructor.
        /// </summary>
        internal SparkScanAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Enable / disable barcode tracking. Tracking is only active when the mode is enabled.
        /// </summary>
        public bool Enabled
        {
            get => Current.Enabled;
            set => Current.Enabled = value;
        }

        /// <summary>
        /// Update this mode using the given settings object.
        /// </summary>
        /// <param name="settings">The settings to be used for updating this mode</param>
        public void ApplySettings(SparkScanSettings settings) =>
            Current.ApplySettings(settings);

        /// <summary>
        /// Add an ISparkScanListener to listen to all SparkScan notifications.
        /// </summary>
        /// <param name="listener">Reference to the listener to add.</param>
        public void AddListener(ISparkScanListener listener) =>
            Current.AddListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

        /// <summary>
        /// Remove an ISparkScanListener from the SparkScan notifications.
        /// </summary>
        /// <param name="listener">Reference to the listener to remove.</param>
        public void RemoveListener(ISparkScanListener listener) =>
            Current.RemoveListener(ArgumentValidation.RequireNotNull(listener, nameof(listener)));

        /// <summary>
        /// Gets/Sets the feedback that SparkScan will emit when a barcode is recognized. The
        /// feedback consists of a sound and a vibration.
        /// </summary>
        /// <value>
        /// The feedback that will be emitted in response to the successful recognition of a
        /// barcode.
        /// </value>
        [Obsolete("The feedback emitted is now specified for each detected barcode. See ISparkScanFeedbackDelegate.")]
        public Feedback.Unified.SparkScanFeedback Feedback
        {
            // Forwards to the mode-wide feedback. Setting it requires registered native feedback
            // objects, as in SparkScanFeedbackImplementation.
            get => Current.Feedback;
            set => Current.Feedback = value;
        }

        /// <summary>
        /// Information about the Spark Scan license.
        /// </summary>
        public SparkScanLicenseInfo SparkScanLicenseInfo => Current.SparkScanLicenseInfo;

        /// <summary>
        /// Subscribe to this event to receive barcode recognized callbacks on
        /// each unique barcode.
        /// </summary>
        /// <remarks>
        /// SparkScanListener.ISparkScanListener.OnBarcodeScanned.
        /// </remarks>
        public event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            // Subscribes directly on the implementation's event, so handlers stay attached as long
            // as the implementation does.
            add => Current.BarcodeScanned += value;
            remove => Current.BarcodeScanned -= value;
        }

        /// <summary>
        /// Subscribe to this event to receive session updated callbacks on every
        /// recognized barcode, new barcodes and updates.
        /// </summary>
        /// <remarks>
        /// SparkScanListener.ISparkScanListener.OnSessionUpdated.
        /// </remarks>
        public event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            add => Current.SessionUpdated += value;
            remove => Current.SessionUpdated -= value;
        }
    }

    /// <summary>
    /// Event arguments for the Barcode Recognized event.
    /// </summary>
    public class SparkScanEventArgs : EventArgs
    {
        /// <summary>
        /// Reference to SparkScan.
        /// </summary>
        public SparkScan SparkScan { get; }

        /// <summary>
        /// Reference to SparkScanSession instance.
        /// </summary>
        public SparkScanSession Session { get; }

        /// <summary>
        /// Reference to IFrameData instance.
        /// </summary>
        public Core.Data.Unified.IFrameData FrameData { get; }

        /// <inheritdoc/>
        public SparkScanEventArgs(
            SparkScan sparkScan,
            SparkScanSession session,
            Core.Data.Unified.IFrameData frameData
            )
        {
            SparkScan = sparkScan;
            Session = session;
            FrameData = frameData;
        }
    }
}
