using Newtonsoft.Json;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A shortcut offered on a header; its parameters are passed on as text.
    /// </summary>
    public class Shortcut
    {
        public string ShortcutId { get; set; }
        public string Label { get; set; }
        public string Action { get; set; }
        public string Parameters { get; set; }

        /// <summary>
        /// An empty place (no label) hides its button.
        /// </summary>
        [JsonIgnore]
        public bool IsVisible => !string.IsNullOrEmpty(Label);
    }
}
