namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// Which side of the device a camera faces.
    /// </summary>
    public enum CameraPosition
    {
        Unspecified,
        UserFacing,
        WorldFacing
    }
}
