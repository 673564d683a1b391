/*
 * Describes an instruction screen that exposes its page plus assignable done and back callbacks.
 */
using Xamarin.Forms;

namespace Shared.Views.Instructions.Interfaces
{
    public interface IInstructionView
    {
        ContentPage Page { get; }
        Shared.Delegates.Delegates.OnDoneDelegate OnDone { get; set; }
        Shared.Delegates.Delegates.OnBackDelegate OnBack { get; set; }
    }
}
