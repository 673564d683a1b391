/*
 * Holds one help entry made of a text and a link.
 */
namespace Shared.Legacy.Objects
{
    public class ActivateHelp
    {
        public ActivateHelp()
        {
        }

        public string Text { get; set; }

        public string Link { get; set; }
    }
}
