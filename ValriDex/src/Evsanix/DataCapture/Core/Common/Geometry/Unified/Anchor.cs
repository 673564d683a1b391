namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// A point of a rectangle that something is placed at.
    /// </summary>
    public enum Anchor
    {
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        Center,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
