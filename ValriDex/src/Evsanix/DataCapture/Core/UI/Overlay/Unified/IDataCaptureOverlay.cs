namespace Evsanix.DataCapture.Core.UI.Overlay.Unified
{
    /// <summary>
    /// An overlay a view draws over the preview; the view finds its platform overlay through the registry.
    /// </summary>
    public interface IDataCaptureOverlay
    {
    }
}
