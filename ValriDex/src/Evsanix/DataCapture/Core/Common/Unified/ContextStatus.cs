/*
 * Reports a context's status message, numeric code and validity by reading a ContextStatusAbstract
 * required at construction. Unlike the other wrappers, it reads the field directly instead of
 * going through a Current property.
 */
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.Common.Unified;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Common.Unified.Shared;

namespace Evsanix.DataCapture.Core.Common.Unified
{
    public class ContextStatus
    {
        private readonly ContextStatusAbstract implementation;

        internal ContextStatus(ContextStatusAbstract implementation)
        {
            this.implementation = implementation.RequireNotNull(nameof(implementation));
        }

        public string Message => implementation.Message;

        public uint Code => implementation.Code;

        public bool Valid => implementation.IsValid;
    }
}
