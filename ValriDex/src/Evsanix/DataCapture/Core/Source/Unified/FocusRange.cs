namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// The focus range of the camera; the Android implementation always reports Full.
    /// </summary>
    public enum FocusRange
    {
        Full
    }
}
