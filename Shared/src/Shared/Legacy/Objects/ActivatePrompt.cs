/*
 * Describes one activation prompt with its key, type, description, required flag, URL and choice
 * items.
 */
using System.Collections.Generic;

namespace Shared.Legacy.Objects
{
    public class ActivatePrompt
    {
        public ActivatePrompt()
        {
        }

        public string Key { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public bool Required { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public List<ActivatePromptItem> PromptItems { get; set; }
    }
}
