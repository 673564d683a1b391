namespace Evsanix.DataCapture.Core.UI.Unified
{
    /// <summary>
    /// How the logo is drawn in the view.
    /// </summary>
    public enum LogoStyle
    {
        Minimal,
        Extended
    }
}
