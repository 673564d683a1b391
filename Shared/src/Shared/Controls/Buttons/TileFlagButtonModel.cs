/*
 * Holds the display state of a tile flag button and turns a tap into an OnFlagClicked event.
 * Colors come either directly or as hex strings from a transmit model, which Color.FromHex parses
 * before they reach the main constructor. That constructor wires ActionCommand to actionMethod,
 * which raises the event with the model itself.
 */
using Shared.Commands;
using Shared.Delegates;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Shared.Controls.Buttons
{
    public class TileFlagButtonModel
    {
        public event Delegates.Delegates.OnFlagClickedHandler OnFlagClicked;
        public bool IsVisible { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public Color TextColor { get; set; }
        public string Text { get; set; }
        public string Action { get; set; }

        public TapCommand ActionCommand { get; set; }

        /// <summary>
        /// Leaves IsVisible false and ActionCommand null, so nothing handles taps until
        /// ActionCommand is set.
        /// </summary>
        public TileFlagButtonModel()
        {
        }

        public TileFlagButtonModel(Color backgroundColor, Color borderColor, Color textColor, string text,
            string action = null, Delegates.Delegates.OnFlagClickedHandler flagHandler = null)
        {
            IsVisible = true;
            BackgroundColor = backgroundColor;
            BorderColor = borderColor;
            TextColor = textColor;
            Text = text;
            Action = action;
            ActionCommand = new TapCommand(actionMethod, 1000d);
            OnFlagClicked = flagHandler;
        }

        public TileFlagButtonModel(TileFlagButtonTransmitModel xmit, Delegates.Delegates.OnFlagClickedHandler flagHandler = null)
            : this(Color.FromHex(xmit.BackColor), Color.FromHex(xmit.BorderColor), Color.FromHex(xmit.TextColor),
                xmit.Text, xmit.Action, flagHandler)
        {
        }

        private void actionMethod()
        {
            // With no handler attached a tap is ignored; handlers receive this model, so they can
            // read Action and Text.
            OnFlagClicked?.Invoke(this);
        }
    }
}
