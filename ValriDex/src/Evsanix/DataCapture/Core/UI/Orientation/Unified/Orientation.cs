namespace Evsanix.DataCapture.Core.UI.Orientation.Unified
{
    /// <summary>
    /// The device orientation; a platform value without a match is Unknown.
    /// </summary>
    public enum Orientation
    {
        Unknown,
        Portrait,
        PortraitUpsideDown,
        LandscapeRight,
        LandscapeLeft
    }
}
