using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  /// <summary>
  /// The <c>BarcodeSelection</c> class allows to select multiple barcodes at once from a stream of
  /// camera frames.
  /// </summary>
  /// <para>
  /// Example usage:
  /// <code>
  /// class MainClass
  /// {
  ///     public static void Example()
  ///     {
  ///         DataCaptureContext context = DataCaptureContext.ForLicenseKey("-- ENTER YOUR EVSANIX LICENSE KEY HERE --");
  ///
  ///         var settings = new BarcodeSelectionSettings();
  ///         settings.EnableSymbologies(new List&lt;Symbology&gt;()
  ///         {
  ///             Symbology.Ean13Upca
  ///         });
  ///
  ///         var barcodeSelection = new BarcodeSelection(context, settings);
  ///
  ///         // Register a listener to handle selected codes
  ///         barcodeSelection.AddListener(listener);
  ///     }
  /// }
  /// </code>
  /// </para>
  internal abstract class BarcodeSelectionAbstract
  {
    /// <summary>
    /// Gets or sets whether the barcode selection is enabled or not.
    /// <para>
    /// A disabled barcode selection will not process any frames. With the aim of sparing resources,
    /// especially when no scanning is supposed to take place, a barcode selection instance should be
    /// disabled when not in use.
    /// </para>
    /// </summary>
    public abstract bool Enabled { get; set; }

    /// <summary>
    /// Gets or sets the barcode selection feedback.
    /// <para>
    /// The feedback options can be changed anytime and are applied to the next barcode
    /// selection.
    /// </para>
    /// </summary>
    public abstract BarcodeSelectionFeedback Feedback { get; set; }

    /// <summary>
    /// Gets the data capture context this barcode selection is currently registered with (if any).
    /// </summary>
    /// <remarks>
    /// This property will only get a value after the barcode selection has been added to the data
    /// capture context via DataCaptureContext.setMode().
    /// </remarks>
    public abstract DataCaptureContext Context { get; }

    /// <summary>
    /// Returns or sets the <c>CameraSettings</c> which are recommended for use with
    /// <c>BarcodeSelection</c>.
    /// <remarks>
    /// To take full advantage of <c>BarcodeSelection</c>, it is strongly recommended to use these
    /// camera settings. Setting them as the desired settings on <c>DataCaptureContext.Camera</c>
    /// whenever <c>BarcodeSelection</c> is enabled is a reasonable way of ensuring this.
    /// </remarks>
    /// </summary>
    public static System.Func<CameraSettings> RecommendedCameraSettings { get; set; }

    /// <summary>
    /// Gets or sets an optional point of interest for this Barcode Selection session (e.g. in the
    /// user interface: the middle of an aimer's viewfinder).
    /// <para>
    /// When a point of interest is set, barcodes selections will be prioritized by their
    /// proximity to it. The point of interest will be matched only to barcodes which the session
    /// has already found, as opposed to acting as a region of interest where barcodes will be
    /// searched.
    /// </para>
    /// The value of the point of interest is the proportion of the horizontal and vertical dimensions
    /// of the source frame space the scanning apparatus (e.g. the viewfinder in the user interface)
    /// is. In any available/supported <c>FrameSourceState</c>, there is no processing happening
    /// outside these dimensions, and the range of the ordinate/ abscissa of any valid point of
    /// interest is (0, 1).
    /// <example>
    /// For a point exactly in the middle of the frame source space,
    /// PointOfInterest = new PointWithUnit(new FloatWithUnit(0.5f, MeasurementUnit.Fraction),
    /// new FloatWithUnit(0.5f, MeasurementUnit.Fraction));
    /// </example>
    /// When no point of interest is set, the default is an invalid point with unit (-1.0, -1.0)
    /// indicating that no point of interest is set.
    /// <para>
    /// Any point with a negative or zero coordinate value and a non-fraction unit is also
    /// considered invalid, indicating that when no point of interest is set, it will be treated as
    /// null.
    /// </para>
    /// <para>
    /// It is possible to construct an invalid point (for example,
    /// new PointWithUnit(new FloatWithUnit(-1, MeasurementUnit.Fraction), new
    /// FloatWithUnit(-1, MeasurementUnit.Fraction)) or (new FloatWithUnit(0, MeasurementUnit.Pixel),
    /// new
    /// FloatWithUnit(10, MeasurementUnit.Pixel))), but any attempts to assign it to the
    /// <c>PointOfInterest</c> property will throw.
    /// </para>
    /// </summary>
    public abstract PointWithUnit? PointOfInterest { get; set; }

    /// <summary>
    /// Applies new settings
    /// </summary>
    /// <param name="settings">The settings to apply</param>
    public abstract Task ApplySettingsAsync(BarcodeSelectionSettings settings);

    /// <summary>
    /// Registers a listener whose callbacks will be invoked for every frame that is processed
    /// by the barcode selection.
    /// </summary>
    /// <param name="listener">The listener to add.</param>
    public abstract void AddListener(IBarcodeSelectionListener listener);

    /// <summary>
    /// Unregisters a listener so that it will not receive any more callbacks.
    /// </summary>
    /// <param name="listener">The listener to remove.</param>
    public abstract void RemoveListener(IBarcodeSelectionListener listener);

    /// <summary>
    /// Finishes the barcode selection process, clears all the selected barcodes and their
    /// associated aim counter values, and unfreezes the camera associated with the current barcode
    /// selection.
    /// </summary>
    public abstract void Reset();

    /// <summary>
    /// Unfreezes the current camera, allowing new frames to be processed by the barcode
    /// selection.
    /// </summary>
    public abstract void UnfreezeCamera();

    /// <summary>
    /// Freezes the current camera, preventing new frames to be processed by the barcode selection.
    /// </summary>
    public abstract void FreezeCamera();

    /// <summary>
    /// Performs the selection of the unselected barcodes during the barcode selection process.
    ///
    /// This must only be called after the barcode selection process is finished, calls that take
    /// place while the barcode selection process is still ongoing will be ignored.
    /// </summary>
    public abstract void SelectUnselectedBarcodes();

    /// <summary>
    /// Selects the aimed barcode if any, if no barcode is aimed, the callback
    /// will still be called and an empty list of barcodes will be returned.
    /// </summary>
    public abstract void SelectAimedBarcode();

    /// <summary>
    /// Sets whether or not selecting the given barcode will emit a feedback.
    ///
    /// This can only be called after the barcode selection process finished.
    /// </summary>
    /// <param name="barcode">The barcode that will or will not emit the feedback.</param>
    /// <param name="enabled">Whether the selection should emit the new feedback.</param>
    public abstract void SetSelectBarcodeEnabled(Evsanix.DataCapture.Barcode.Data.Unified.Barcode barcode, bool enabled);

    /// <summary>
    /// Unselects the provided barcodes.
    ///
    /// This can only be called after the barcode selection process finished.
    /// </summary>
    /// <param name="barcodes">The barcodes to unselect, must be selected in the
    /// current frame.</param>
    public abstract void UnselectBarcodes(IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> barcodes);

    /// <summary>
    /// Increases the counter for the provided barcode. Increasing the counter for
    /// unselected code will mark it as newly selected.
    ///
    /// This can only be called after the barcode selection process finished.
    /// </summary>
    /// <param name="barcodes">The barcode to increase the counter for.</param>
    public abstract void IncreaseCountForBarcodes(IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> barcodes);

    /// <summary>
    /// Emitted as soon as selected barcodes were updated.
    /// </summary>
    public abstract event EventHandler<BarcodeSelectionEventArgs> SessionUpdated;

    /// <summary>
    /// Adds/removes a listener to the selection updated events.
    /// </summary>
    public abstract event EventHandler<BarcodeSelectionEventArgs> SelectionUpdated;
  }
}
