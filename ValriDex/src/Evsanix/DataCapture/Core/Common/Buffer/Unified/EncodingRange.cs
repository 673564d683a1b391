/*
 * Presents a text encoding name and the start and end indexes it covers. The values are read
 * through an EncodingRangeAbstract that EncodingRangeFactory.Create hands in when wrapping a
 * platform range.
 */
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified
{
    public class EncodingRange
    {
        private readonly EncodingRangeAbstract implementation;

        internal EncodingRange(EncodingRangeAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }

        public static bool IsSupported => Factory.IsSupported;

        public string IanaName => Current.IanaName;

        public uint StartIndex => Current.StartIndex;

        public uint EndIndex => Current.EndIndex;

        internal EncodingRangeAbstract Current =>
            implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        /// <summary>
        /// Public and settable, so code outside this assembly can read or replace it, even though
        /// the factory's own constructor is internal.
        /// </summary>
        public static EncodingRangeFactory Factory { get; set; } = new EncodingRangeFactory();
    }
}
