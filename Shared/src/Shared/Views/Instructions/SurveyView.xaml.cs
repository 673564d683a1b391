/*
 * Binds a SurveyViewModel built from the header and forwards its completion to this view's OnDone.
 */
using Shared.Delegates;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Creation;
using Shared.ViewModels.Instructions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Views.Instructions
{
    public class SurveyView : InstructionView
    {
		public Delegates.Delegates.OnDoneDelegate OnDone;
        public SurveyView(Header header) : base()
        {
            SurveyViewModel vm = new SurveyViewModel(this.Navigation, header);

            this.BindingContext = vm;
            vm.OnDone = (obj) => {
                // Reads OnDone only at completion, so a handler set after construction still runs;
                // the view model's argument is replaced with null.
                this.OnDone?.Invoke(null);
            };
        }


    }
}
