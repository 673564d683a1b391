/*
 * Declares the status message, code and validity that ContextStatus reads and
 * ContextStatusImplementation supplies.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Common.Unified.Shared
{
    internal abstract class ContextStatusAbstract
    {
        public abstract string Message { get; }

        public abstract uint Code { get; }

        public abstract bool IsValid { get; }
    }
}
