namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// A width and a height, each with its own unit.
    /// </summary>
    public struct SizeWithUnit
    {
        public SizeWithUnit(FloatWithUnit width, FloatWithUnit height)
        {
            Width = width;
            Height = height;
        }

        public FloatWithUnit Width { get; }

        public FloatWithUnit Height { get; }
    }
}
