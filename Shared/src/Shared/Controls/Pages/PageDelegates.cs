/*
 * Declares a parameterless callback signature that is raised when a keypad goes away.
 */
namespace Shared.Controls.Pages
{
    public delegate void OnKeypadGoneHandler();
}
