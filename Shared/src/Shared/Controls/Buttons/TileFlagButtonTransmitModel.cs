/*
 * Carries button colors as hex strings plus text and action, which TileFlagButtonModel parses into
 * Color values.
 */
namespace Shared.Controls.Buttons
{
    public class TileFlagButtonTransmitModel
    {
        public string BackColor { get; set; }
        public string BorderColor { get; set; }
        public string TextColor { get; set; }
        public string Text { get; set; }
        public string Action { get; set; }
    }
}
