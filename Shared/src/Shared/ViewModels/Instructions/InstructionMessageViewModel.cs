using System;
using Shared.Commands;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt that shows a message; OKAY answers it with the time it was read.
    /// </summary>
    public class InstructionMessageViewModel : InstructionBaseViewModel
    {
        public TapCommand OkayCommand { get; set; }

        public InstructionMessageViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            OkayCommand = new TapCommand(() => done(DateTime.Now.ToString("yyyy-MM-dd HH:mm")));
        }
    }
}
