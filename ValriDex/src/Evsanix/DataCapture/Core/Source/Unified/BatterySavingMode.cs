namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// Whether the camera saves battery while no code is in view; converted to the platform value by name.
    /// </summary>
    public enum BatterySavingMode
    {
        Auto,
        Off,
        On
    }
}
