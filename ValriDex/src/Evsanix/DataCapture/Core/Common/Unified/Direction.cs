namespace Evsanix.DataCapture.Core.Common.Unified
{
    /// <summary>
    /// A direction on the screen.
    /// </summary>
    public enum Direction
    {
        None,
        LeftToRight,
        RightToLeft,
        Horizontal,
        TopToBottom,
        BottomToTop,
        Vertical
    }
}
