namespace Evsanix.DataCapture.Core.UI.Unified
{
    /// <summary>
    /// A control a view shows over the preview, such as the torch or zoom switch.
    /// </summary>
    public interface IControl
    {
    }
}
