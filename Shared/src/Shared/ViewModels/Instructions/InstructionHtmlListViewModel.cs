using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A list prompt whose items are shown as HTML.
    /// </summary>
    public class InstructionHtmlListViewModel : InstructionListViewModel
    {
        /// <summary>
        /// Gets the height of an item's row.
        /// </summary>
        public double HtmlItemHeight
        {
            get
            {
                return 60;
            }
        }

        public InstructionHtmlListViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
        }
    }
}
