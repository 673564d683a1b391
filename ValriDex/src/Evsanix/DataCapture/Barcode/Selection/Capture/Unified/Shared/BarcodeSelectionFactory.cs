/*
 * Creates the platform barcode selection implementation for a context, settings and public
 * selection object. During type initialization it also installs the delegate behind the shared
 * recommended camera settings.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared
{
  internal class BarcodeSelectionFactory
  {
    private static readonly System.Func<
        DataCaptureContext,
        BarcodeSelectionSettings,
        BarcodeSelection,
        BarcodeSelectionAbstract
    > creator = (context, settings, barcodeSelection) =>
        new BarcodeSelectionImplementation(context, settings, barcodeSelection);

    /// <summary>
    /// The delegate is installed only when this type is first initialized. Until then,
    /// RecommendedCameraSettings on the abstract base keeps its default null.
    /// </summary>
    static BarcodeSelectionFactory()
    {
      BarcodeSelectionAbstract.RecommendedCameraSettings = () =>
      {
        // Reuses the unified camera settings registered for the native recommended settings. If
        // none is found, the local stays null and a new object is built from the native value.
        DependencyRegistry<CameraSettings>.TryGet(
          Barcode.Selection.Capture.BarcodeSelection.RecommendedCameraSettings,
          out CameraSettings cameraSettings
        );
        return cameraSettings ??= CameraSettings.Factory.Create(
          Barcode.Selection.Capture.BarcodeSelection.RecommendedCameraSettings
        );
      };
    }

    public virtual bool IsSupported => creator != null;

    public virtual BarcodeSelectionAbstract Create(
      DataCaptureContext context,
      BarcodeSelectionSettings settings,
      BarcodeSelection barcodeSelection) =>
        creator?.Invoke(context, settings, barcodeSelection);
  }
}
