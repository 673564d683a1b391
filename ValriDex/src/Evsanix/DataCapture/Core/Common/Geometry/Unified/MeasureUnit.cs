namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// The unit of a FloatWithUnit.
    /// </summary>
    public enum MeasureUnit
    {
        Pixel,
        Dip,
        Fraction
    }
}
