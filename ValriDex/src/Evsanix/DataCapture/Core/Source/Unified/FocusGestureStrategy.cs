namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// What a focus gesture does to the camera's focus.
    /// </summary>
    public enum FocusGestureStrategy
    {
        None,
        Manual,
        ManualUntilCapture,
        AutoOnLocation
    }
}
