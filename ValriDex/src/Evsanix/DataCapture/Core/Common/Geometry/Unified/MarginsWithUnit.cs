namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// Margins on the four sides, each with its own unit.
    /// </summary>
    public struct MarginsWithUnit
    {
        public MarginsWithUnit(FloatWithUnit left, FloatWithUnit top, FloatWithUnit right, FloatWithUnit bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public FloatWithUnit Left { get; }

        public FloatWithUnit Top { get; }

        public FloatWithUnit Right { get; }

        public FloatWithUnit Bottom { get; }
    }
}
