using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Creation
{
    /// <summary>
    /// A survey of a header: when its page first appears, every prompt is asked one page after
    /// another; the page then lists the answers.
    /// </summary>
    public class SurveyViewModel : InstructionViewModel
    {
        public SurveyViewModel(INavigation navigation, Header header) : base(navigation, header)
        {
        }

        public override void ViewAppearing(bool firstApperance)
        {
            base.ViewAppearing(firstApperance);
            if (firstApperance)
                Next();
        }

        protected override bool asked(Instruction instruction)
        {
            return true;
        }
    }
}
