namespace Evsanix.DataCapture.Core.Common.Graphics.Unified
{
    /// <summary>
    /// A colour channel of an image plane.
    /// </summary>
    public enum Channel
    {
        R,
        G,
        B,
        A,
        Y,
        U,
        V
    }
}
