/*
 * Asks for a yes/no answer with a check box that starts out ticked or not, depending on the stored
 * value. Toggling flips a local flag and announces both bound properties. OKAY submits the answer.
 */
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;
using Convert = Shared.Legacy.Objects.Convert;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by ticking a box: "true" when ticked, no answer when not, so a required
    /// box must be ticked.
    /// </summary>
    public class InstructionCheckBoxViewModel : InstructionBaseViewModel
    {
        private bool isChecked;

        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
        }

        public bool IsUnchecked
        {
            get
            {
                return !isChecked;
            }
        }

        public TapCommand ToggleCommand { get; set; }
        public TapCommand OkayCommand { get; set; }

        public InstructionCheckBoxViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            // The stored value is converted to a bool, so a value saved earlier as "true" reopens
            // the box ticked.
            isChecked = Convert.ToBool(instruction.Value);

            ToggleCommand = new TapCommand(() =>
            {
                isChecked = !isChecked;
                NotifyPropertyChanged("IsChecked");
                NotifyPropertyChanged("IsUnchecked");
            });
            // An unticked box submits an empty answer rather than "false", so it counts the same
            // as no answer at all.
            OkayCommand = new TapCommand(() => done(isChecked ? "true" : ""));
        }
    }
}
