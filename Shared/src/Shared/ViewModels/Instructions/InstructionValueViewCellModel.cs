using System.Windows.Input;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// One value of a multi-value prompt in its row, with the command that deletes the row.
    /// </summary>
    public class InstructionValueViewCellModel
    {
        public InstructionValueViewCellModel(string text, ICommand deleteRowCommand)
        {
            Text = text;
            DeleteRowCommand = deleteRowCommand;
        }

        public string Text { get; }

        public ICommand DeleteRowCommand { get; }
    }
}
