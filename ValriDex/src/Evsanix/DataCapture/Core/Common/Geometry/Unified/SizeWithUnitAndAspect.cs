/*
 * Immutable value type that carries all four size descriptions plus the mode. The constructor
 * stores each one exactly as passed, any of them may be null, and nothing here checks that the one
 * SizingMode names is the one that is set.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    /// <summary>
    /// A size given in one of four ways; SizingMode says which one is set.
    /// </summary>
    public struct SizeWithUnitAndAspect
    {
        public SizeWithUnitAndAspect(SizeWithUnit? widthAndHeight, SizeWithAspect? widthAndAspectRatio, SizeWithAspect? heightAndAspectRatio, SizeWithAspect? shorterDimensionAndAspectRatio, SizingMode sizingMode)
        {
            WidthAndHeight = widthAndHeight;
            WidthAndAspectRatio = widthAndAspectRatio;
            HeightAndAspectRatio = heightAndAspectRatio;
            ShorterDimensionAndAspectRatio = shorterDimensionAndAspectRatio;
            SizingMode = sizingMode;
        }

        public SizeWithUnit? WidthAndHeight { get; }

        public SizeWithAspect? WidthAndAspectRatio { get; }

        public SizeWithAspect? HeightAndAspectRatio { get; }

        public SizeWithAspect? ShorterDimensionAndAspectRatio { get; }

        public SizingMode SizingMode { get; }
    }
}
