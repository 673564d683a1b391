namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// One side of a size and the ratio that gives the other.
    /// </summary>
    public struct SizeWithAspect
    {
        public SizeWithAspect(FloatWithUnit size, float aspect)
        {
            Size = size;
            Aspect = aspect;
        }

        public FloatWithUnit Size { get; }

        public float Aspect { get; }
    }
}
