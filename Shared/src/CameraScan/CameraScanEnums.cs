namespace CameraScan
{
    /// <summary>
    /// Explicit values fix each member's integer, so reordering the members does not change what a
    /// stored number means.
    /// </summary>
    public enum CameraOptions
    {
        Rear = 0,
        Front = 1,
    }

    /// <summary>
    /// Members are ranked by value from None (0) to Highest (4), so a numeric comparison orders
    /// them by quality.
    /// </summary>
    public enum ScanConfigurationQuality
    {
        None = 0,
        Low = 1,
        Medium = 2,
        High = 3,
        Highest = 4,
    }
}
