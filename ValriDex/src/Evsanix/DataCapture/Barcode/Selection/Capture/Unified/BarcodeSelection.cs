/*
 * A public barcode selection capture mode that holds no state of its own and forwards each member
 * to an implementation object. The static factory builds that object at construction from the
 * context, the settings and this wrapper. The static Create overloads check IsSupported before
 * constructing and pass settings through RequireNotNull; the single-argument overload builds the
 * mode with a null context. If the factory returned null, every forwarding member fails with the
 * same reference-assembly exception, raised by Current. The two events use custom accessors, so
 * handlers are attached to and removed from the implementation's events rather than stored here.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelection : IDataCaptureMode
    {
        /// <summary>
        /// Settable so the factory can be replaced; a replacement affects IsSupported and later
        /// constructions only, because each instance keeps the implementation it received.
        /// </summary>
        internal static BarcodeSelectionFactory Factory { get; set; } = new BarcodeSelectionFactory();
        
        /// <summary>
        /// Readonly and possibly null; Current turns a null here into the reference-assembly
        /// exception on every use.
        /// </summary>
        private readonly BarcodeSelectionAbstract implementation;

        internal BarcodeSelection(DataCaptureContext context, BarcodeSelectionSettings settings)
        {
            implementation = Factory.Create(context, settings, this);
        }

        public static bool IsSupported => Factory.IsSupported;

        public static BarcodeSelection Create(DataCaptureContext context, BarcodeSelectionSettings settings)
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            return new BarcodeSelection(context, ArgumentValidation.RequireNotNull(settings));
        }

        public static BarcodeSelection Create(BarcodeSelectionSettings settings)
        {
            if (!IsSupported) {
                throw ArgumentValidation.NotImplementedInReferenceAssembly();
            }
            // No context is supplied, so Context returns whatever the implementation reports for a
            // mode built without one.
            return new BarcodeSelection(null, ArgumentValidation.RequireNotNull(settings));
        }

        public bool Enabled
        {
            get => Current.Enabled;
            set => Current.Enabled = value;
        }

        public BarcodeSelectionFeedback Feedback
        {
            get => Current.Feedback;
            set
            {
                // The setter checks IsSupported itself, so it throws before validating value;
                // Enabled and PointOfInterest only throw later, through Current.
                if (!IsSupported) {
                    throw ArgumentValidation.NotImplementedInReferenceAssembly();
                }
                Current.Feedback = ArgumentValidation.RequireNotNull(value);
            }
        }

        public DataCaptureContext Context => Current.Context;

        public PointWithUnit? PointOfInterest
        {
            get => Current.PointOfInterest;
            set => Current.PointOfInterest = value;
        }

        public Task ApplySettingsAsync(BarcodeSelectionSettings settings) =>
            Current.ApplySettingsAsync(ArgumentValidation.RequireNotNull(settings));

        /// <summary>
        /// Reads a static delegate on the abstract class. An unset delegate gives null through ?.
        /// and a delegate that returns null also falls through, so both cases throw.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings =>
            BarcodeSelectionAbstract.RecommendedCameraSettings?.Invoke() ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();

        public void AddListener(IBarcodeSelectionListener listener) => Current
            .AddListener(ArgumentValidation.RequireNotNull(listener));

        public void RemoveListener(IBarcodeSelectionListener listener) => Current
            .RemoveListener(ArgumentValidation.RequireNotNull(listener));

        public event EventHandler<BarcodeSelectionEventArgs> SessionUpdated
        {
            // A handler is removed only if the same delegate is passed to remove, because both
            // accessors act on the implementation's event.
            add => Current.SessionUpdated += value;
            remove => Current.SessionUpdated -= value;
        }

        public event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated
        {
            add => Current.SelectionUpdated += value;
            remove => Current.SelectionUpdated -= value;
        }

        public void Reset() => Current.Reset();

        public void UnfreezeCamera() => Current.UnfreezeCamera();

        public void FreezeCamera() => Current.FreezeCamera();

        public void SelectUnselectedBarcodes() => Current.SelectUnselectedBarcodes();

        public void SelectAimedBarcode() => Current.SelectAimedBarcode();

        public void SetSelectBarcodeEnabled(Barcode.Data.Unified.Barcode barcode, bool enabled) => Current
            .SetSelectBarcodeEnabled(barcode, enabled);

        public void UnselectBarcodes(IList<Barcode.Data.Unified.Barcode> barcodes) => Current
            .UnselectBarcodes(barcodes);

        public void IncreaseCountForBarcodes(IList<Barcode.Data.Unified.Barcode> barcodes) => Current
            .IncreaseCountForBarcodes(barcodes);

        /// <summary>
        /// Every forwarding member goes through this, so one null check covers the whole class.
        /// </summary>
        internal BarcodeSelectionAbstract Current => implementation ??
            throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
