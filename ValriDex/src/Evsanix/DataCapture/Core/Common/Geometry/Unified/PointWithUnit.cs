namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// A point whose coordinates each carry their own unit.
    /// </summary>
    public struct PointWithUnit
    {
        public PointWithUnit(FloatWithUnit x, FloatWithUnit y)
        {
            X = x;
            Y = y;
        }

        public FloatWithUnit X { get; }

        public FloatWithUnit Y { get; }
    }
}
