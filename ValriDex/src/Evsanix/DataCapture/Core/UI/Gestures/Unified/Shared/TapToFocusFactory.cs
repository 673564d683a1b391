/*
 * Builds the implementation behind each TapToFocus. The static creator is always assigned, so
 * IsSupported is true and Create always calls it unless a subclass overrides them.
 */
using System;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Implementation;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
    internal class TapToFocusFactory
    {
        private static readonly Func<TapToFocus, TapToFocusAbstract>
            creator = tapToFocus => new TapToFocusImplementation(tapToFocus);

        public virtual bool IsSupported => creator != null;

        public virtual TapToFocusAbstract Create(TapToFocus tapToFocus)
        {
            return creator?.Invoke(tapToFocus);
        }
    }
}
