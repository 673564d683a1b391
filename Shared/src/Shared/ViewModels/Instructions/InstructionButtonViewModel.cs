using System;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.Resources;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by using its button, which opens the address the prompt's parameter
    /// holds; the answer is when it was used. DONE (the page's back) takes it.
    /// </summary>
    public class InstructionButtonViewModel : InstructionBaseViewModel
    {
        public string ButtonText
        {
            get
            {
                return instruction.Description;
            }
        }

        public Color fontDark
        {
            get
            {
                return ResourceContainer.Get<Color>("fontDark");
            }
        }

        public TapCommand ButtonCommand { get; set; }

        public InstructionButtonViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            ButtonCommand = new TapCommand(() =>
            {
                if (!string.IsNullOrEmpty(instruction.Parameter))
                    Device.OpenUri(new Uri(instruction.Parameter));
                instruction.Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            });
        }

        public override void BackMethod()
        {
            done(instruction.Value);
        }
    }
}
