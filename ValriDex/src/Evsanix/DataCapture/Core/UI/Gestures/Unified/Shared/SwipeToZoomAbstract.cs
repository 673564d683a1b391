/*
 * Empty base type that SwipeToZoom holds as its factory-built implementation.
 */
namespace Evsanix.DataCapture.Core.UI.Gestures.Unified.Shared
{
    internal abstract class SwipeToZoomAbstract
    {
    }
}
