using Shared.Ordering.Headers;
using Shared.ViewCellModels.Headers;
using Shared.ViewCells.Headers;
using Xamarin.Forms;

namespace Shared.TemplateSelectors.Headers
{
    /// <summary>
    /// Shows the header list's row of an accounts-receivable header in an ARViewCell and any other
    /// row in an OrderViewCell.
    /// </summary>
    public class HeaderTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate orderTemplate = new DataTemplate(typeof(OrderViewCell));
        private readonly DataTemplate arTemplate = new DataTemplate(typeof(ARViewCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return ((HeaderViewCellModel)item).Header is AR ? arTemplate : orderTemplate;
        }
    }
}
