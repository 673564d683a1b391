namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// The preferred resolution of the camera's frames.
    /// </summary>
    public enum VideoResolution
    {
        Auto,
        Hd,
        FullHd,
        Uhd4k
    }
}
