/*
 * Holds one selectable prompt choice with an identifier, an abbreviation and a description.
 */
namespace Shared.Legacy.Objects
{
    public class ActivatePromptItem
    {
        public ActivatePromptItem()
        {
        }

        public string ID { get; set; }
        public string Abbrev { get; set; }
        public string Description { get; set; }
    }
}
