/*
 * Declares the read-only encoding name and index pair that EncodingRange forwards and
 * EncodingRangeImplementation supplies.
 */
using Evsanix.DataCapture.Core.Common.Buffer;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared
{
    internal abstract class EncodingRangeAbstract
    {
        public abstract string IanaName { get; }

        public abstract uint StartIndex { get; }

        public abstract uint EndIndex { get; }
    }
}
