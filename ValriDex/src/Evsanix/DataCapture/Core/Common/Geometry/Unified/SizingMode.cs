namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// Which of the sizes of a SizeWithUnitAndAspect is in use.
    /// </summary>
    public enum SizingMode
    {
        WidthAndHeight,
        WidthAndAspectRatio,
        HeightAndAspectRatio,
        ShorterDimensionAndAspectRatio
    }
}
