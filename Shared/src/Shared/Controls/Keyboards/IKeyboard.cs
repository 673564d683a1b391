/*
 * Declares the callback signatures and the event contract that a keypad exposes: entering a value,
 * deleting, dismissing, accepting, and switching to another keyboard sequence. It also exposes the
 * view to display and a toggle for whether dismissal is allowed.
 */
using Xamarin.Forms;

namespace Shared.Controls.Keyboards
{
    public delegate void OnKeypadAcceptedHandler();
    public delegate void OnKeypadChangedHandler(string[] keyboardSequence, string keyboardToShow);
    public delegate void OnKeypadDeleteHandler();
    public delegate void OnKeypadDismissedHandler();
    public delegate void OnKeypadValueEnteredHandler(string value);

    public interface IKeyboard
    {
        event OnKeypadValueEnteredHandler OnKeypadValueEntered;
        event OnKeypadDeleteHandler OnKeypadDelete;
        event OnKeypadDismissedHandler OnKeypadDismissed;
        event OnKeypadAcceptedHandler OnKeypadAccepted;
        event OnKeypadChangedHandler OnKeypadChanged;

        View View { get; }
        bool AllowDismiss { get; set; }
    }
}
