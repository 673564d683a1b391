namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
    /// <summary>
    /// A gesture on the view that focuses the camera, such as TapToFocus.
    /// </summary>
    public interface IFocusGesture
    {
    }
}
