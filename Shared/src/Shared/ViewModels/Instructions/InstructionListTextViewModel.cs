/*
 * Asks for free text that can be typed or filled in by tapping an item from the inherited list.
 * OKAY submits the text.
 */
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by text: typed, or taken from a tapped item's description.
    /// </summary>
    public class InstructionListTextViewModel : InstructionListViewModel
    {
        private string instructionText;

        public string InstructionText
        {
            get
            {
                return instructionText;
            }
            set
            {
                instructionText = value;
                NotifyPropertyChanged("InstructionText");
            }
        }

        public TapCommand OkayCommand { get; set; }

        public InstructionListTextViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            instructionText = instruction.Value;
            // The answer is trimmed, so "  abc " is submitted as "abc". A null text is submitted
            // as null.
            OkayCommand = new TapCommand(() => done(InstructionText?.Trim()));
        }

        /// <summary>
        /// Marks the tapped item as selected and replaces any typed text with the item's
        /// description. Later typing can still edit that text.
        /// </summary>
        protected override void itemTapped(InstructionItemViewCellModel item)
        {
            select(item);
            InstructionText = item.Description;
        }
    }
}
