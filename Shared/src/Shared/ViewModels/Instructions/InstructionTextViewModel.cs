/*
 * The page for a typed answer: InstructionText starts from the prompt's stored value, and OKAY
 * passes the trimmed text to the base's done, which refuses a blank answer to a required prompt,
 * stores it and leaves the page.
 */
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by typed text, on one line (text) or several (memo).
    /// </summary>
    public class InstructionTextViewModel : InstructionBaseViewModel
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

        public Keyboard KeyboardType
        {
            get
            {
                return Keyboard.Default;
            }
        }

        public int MaximumLength
        {
            get
            {
                // Uses the entry's own default maximum, so this prompt sets no length limit of its
                // own.
                return (int)InputView.MaxLengthProperty.DefaultValue;
            }
        }

        public TapCommand OkayCommand { get; set; }

        public InstructionTextViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            // Writing the field skips the change notice while constructing; a reopened prompt
            // shows its earlier answer.
            instructionText = instruction.Value;
            // "  abc " becomes "abc"; spaces alone become "" and null stays null, both refused
            // when the prompt is required.
            OkayCommand = new TapCommand(() => done(InstructionText?.Trim()));
        }
    }
}
