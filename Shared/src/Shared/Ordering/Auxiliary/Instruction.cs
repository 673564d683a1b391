using System.Collections.Generic;
using Shared.Legacy.Objects;

namespace Shared.Ordering.Auxiliary
{
    /// <summary>
    /// A prompt of a header and the answer given to it; a prompt with Items is answered by choosing
    /// one of them.
    /// </summary>
    public class Instruction
    {
        public Instruction() { }

        /// <summary>
        /// Items is left null; the caller attaches the choices.
        /// </summary>
        public Instruction(Dictionary<string, object> row)
        {
            Key = Convert.ToString(row, "key");
            Type = Convert.ToString(row, "type");
            Description = Convert.ToString(row, "description");
            Required = Convert.ToBool(row, "required");
            Alert = Convert.ToBool(row, "alert");
            ShowOnStart = Convert.ToBool(row, "showonstart");
            Parameter = Convert.ToString(row, "parameter");
            Value = Convert.ToString(row, "value");
        }

        public string Key { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public bool Required { get; set; }
        public bool Alert { get; set; }
        public bool ShowOnStart { get; set; }
        public string Parameter { get; set; }
        public string Value { get; set; }
        public List<InstructionItem> Items { get; set; }
    }
}
