namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// A length: a value and the unit it is measured in.
    /// </summary>
    public struct FloatWithUnit
    {
        public FloatWithUnit(float value, MeasureUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public float Value { get; }

        public MeasureUnit Unit { get; }
    }
}
