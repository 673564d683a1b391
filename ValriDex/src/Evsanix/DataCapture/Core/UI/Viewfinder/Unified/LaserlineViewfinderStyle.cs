namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    /// <summary>
    /// The look of the laserline viewfinder.
    /// </summary>
    public enum LaserlineViewfinderStyle
    {
        Legacy,
        Animated
    }
}
