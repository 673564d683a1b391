namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    /// <summary>
    /// The shape of the rectangular viewfinder.
    /// </summary>
    public enum RectangularViewfinderStyle
    {
        Legacy,
        Rounded,
        Square
    }
}
