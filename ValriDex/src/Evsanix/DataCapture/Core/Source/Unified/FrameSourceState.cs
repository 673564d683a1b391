namespace Evsanix.DataCapture.Core.Source.Unified
{
    /// <summary>
    /// The state of a frame source, the transitional ones included.
    /// </summary>
    public enum FrameSourceState
    {
        Off,
        On,
        Starting,
        Stopping,
        Standby,
        BootingUp,
        WakingUp,
        GoingToSleep,
        ShuttingDown
    }
}
