using System.Linq;
using Shared.Ordering.Auxiliary;
using Xamarin.Forms;

namespace Shared.ViewModels.Creation
{
    /// <summary>
    /// A prompt of a header in the prompt list, with its answer: the chosen item's description
    /// where the answer is an item's abbreviation. Warned while required and unanswered, alerted
    /// while flagged Alert and unanswered.
    /// </summary>
    public class InstructionViewCellModel
    {
        public InstructionViewCellModel(Instruction instruction)
        {
            Instruction = instruction;
        }

        public Instruction Instruction { get; }

        public string Description => Instruction.Description;

        public string Value => Instruction.Items?.FirstOrDefault(x => x.Abbrev == Instruction.Value)?.Description ?? Instruction.Value;

        public ImageSource Icon => ImageSource.FromResource(string.IsNullOrEmpty(Instruction.Value) ? "Shared.Resources.Images.circle_empty.png" : "Shared.Resources.Images.circle_done.png");

        public bool WarningVisible => Instruction.Required && string.IsNullOrEmpty(Instruction.Value);

        public bool AlertVisible => Instruction.Alert && string.IsNullOrEmpty(Instruction.Value);
    }
}
