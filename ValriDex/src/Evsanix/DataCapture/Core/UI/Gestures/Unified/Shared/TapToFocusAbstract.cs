/*
 * Empty base type that TapToFocus holds as its factory-built implementation.
 */
namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
    internal abstract class TapToFocusAbstract
    {
    }
}
