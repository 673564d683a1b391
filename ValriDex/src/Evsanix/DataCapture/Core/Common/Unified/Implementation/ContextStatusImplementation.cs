/*
 * Adapts a platform ContextStatus to ContextStatusAbstract, reading message, code and validity
 * from it on each access.
 */
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Common.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Unified.Implementation
{
    internal class ContextStatusImplementation : ContextStatusAbstract
    {
        public Core.Common.ContextStatus PlatformImpl { get; private set; }

        public ContextStatusImplementation(Core.Common.ContextStatus contextStatus)
        {
            this.PlatformImpl = contextStatus;
        }

        public override string Message => PlatformImpl.Message;

        /// <summary>
        /// The cast converts the platform code to uint for the public Code property.
        /// </summary>
        public override uint Code => (uint)PlatformImpl.Code;

        public override bool IsValid => PlatformImpl.Valid;
    }
}
