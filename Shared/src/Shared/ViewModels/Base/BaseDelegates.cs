/*
 * Declares parameterless callback signatures for requesting and dismissing a keypad.
 */
namespace Shared.ViewModels.Base
{
    public delegate void OnKeypadDismissHandler();
    public delegate void OnKeypadRequestHandler();
}
