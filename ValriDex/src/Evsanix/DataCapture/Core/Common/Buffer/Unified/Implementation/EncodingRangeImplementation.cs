/*
 * Adapts a platform EncodingRange to the EncodingRangeAbstract contract, reading each value from
 * the wrapped instance on every access.
 */
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified.Implementation
{
    internal class EncodingRangeImplementation : EncodingRangeAbstract
    {
        public Core.Common.Buffer.EncodingRange PlatformImpl { get; private set; }

        public EncodingRangeImplementation(Core.Common.Buffer.EncodingRange nativeInstance)
        {
            this.PlatformImpl = nativeInstance.RequireNotNull(nameof(nativeInstance));
        }

        public override string IanaName => PlatformImpl.IanaName;

        /// <summary>
        /// The explicit cast converts the platform index to uint. Neither index is cached here.
        /// </summary>
        public override uint StartIndex => (uint)PlatformImpl.StartIndex;

        public override uint EndIndex => (uint)PlatformImpl.EndIndex;
    }
}
