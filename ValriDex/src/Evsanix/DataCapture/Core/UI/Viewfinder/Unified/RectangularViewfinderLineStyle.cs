namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    /// <summary>
    /// The line weight of the rectangular viewfinder.
    /// </summary>
    public enum RectangularViewfinderLineStyle
    {
        Light,
        Bold
    }
}
