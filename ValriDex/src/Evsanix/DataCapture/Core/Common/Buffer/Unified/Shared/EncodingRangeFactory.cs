/*
 * Turns a platform encoding range into the public EncodingRange by wrapping it in an
 * EncodingRangeImplementation. Its members are virtual so a subclass can change support or
 * creation, and the internal constructor keeps new factories inside the assembly.
 */
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Buffer.Unified.Implementation;

namespace Evsanix.DataCapture.Core.Common.Buffer.Unified.Shared
{
    public class EncodingRangeFactory
    {
        internal EncodingRangeFactory()
        {
        }

        public virtual bool IsSupported => true;

        public virtual EncodingRange Create(Core.Common.Buffer.EncodingRange nativeInstance)
        {
            return new EncodingRange(new EncodingRangeImplementation(nativeInstance));
        }
    }
}
