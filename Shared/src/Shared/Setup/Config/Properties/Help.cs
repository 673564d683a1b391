/*
 * Holds one help entry's text and its link.
 */
namespace Shared.Setup.Config.Properties
{
    public class Help
    {
        public string Text { get; set; }
        public string Link { get; set; }
    }
}
