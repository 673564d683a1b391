namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// The torch of a camera.
    /// </summary>
    public enum TorchState
    {
        Off,
        On,
        Auto
    }
}
