/*
 * A unified tap-to-focus gesture that, when constructed, passes itself to the static Factory to
 * get its implementation. Current throws NotImplementedInReferenceAssembly if that implementation
 * is null. Replacing Factory affects only later constructions.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Gestures.Unified
{
    public class TapToFocus : IFocusGesture
    {
        private readonly TapToFocusAbstract implementation;
        internal TapToFocusAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

        internal static TapToFocusFactory Factory { get; set; } = new ();

        public TapToFocus()
        {
            implementation = Factory.Create(this);
        }
    }
}
