namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
    /// <summary>
    /// A gesture on the view that zooms the camera, such as SwipeToZoom.
    /// </summary>
    public interface IZoomGesture
    {
    }
}
