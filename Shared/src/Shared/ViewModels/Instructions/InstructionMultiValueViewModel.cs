/*
 * Collects several typed values as deletable rows and submits them as one string. The rows are
 * built from the stored answer when the prompt opens. Add moves the current text into a new row
 * and clears the entry box, and OKAY joins all rows with ", ".
 */
using System.Collections.ObjectModel;
using System.Linq;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by several typed values, each added as a row and deletable; the answer
    /// lists them separated by ", ".
    /// </summary>
    public class InstructionMultiValueViewModel : InstructionBaseViewModel
    {
        private const string separator = ", ";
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

        public ObservableCollection<InstructionValueViewCellModel> Values { get; } = new ObservableCollection<InstructionValueViewCellModel>();

        public TapCommand AddCommand { get; set; }
        public Command<InstructionValueViewCellModel> DeleteRowCommand { get; set; }
        public TapCommand OkayCommand { get; set; }

        public InstructionMultiValueViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            DeleteRowCommand = new Command<InstructionValueViewCellModel>((row) => Values.Remove(row));
            AddCommand = new TapCommand(() =>
            {
                // Blank or whitespace-only text adds no row. Added text is trimmed.
                if (string.IsNullOrWhiteSpace(InstructionText))
                    return;
                Values.Add(new InstructionValueViewCellModel(InstructionText.Trim(), DeleteRowCommand));
                InstructionText = "";
            });
            // With no rows the answer is an empty string. Rows "a" and "b" give "a, b".
            OkayCommand = new TapCommand(() => done(string.Join(separator, Values.Select(x => x.Text))));

            if (!string.IsNullOrEmpty(instruction.Value))
            {
                // Splitting on the same separator rebuilds the rows: "a, b" reopens as rows "a"
                // and "b". A value that itself contains ", " therefore comes back as two rows.
                foreach (string value in instruction.Value.Split(new[] { separator }, System.StringSplitOptions.None))
                    Values.Add(new InstructionValueViewCellModel(value, DeleteRowCommand));
            }
        }
    }
}
