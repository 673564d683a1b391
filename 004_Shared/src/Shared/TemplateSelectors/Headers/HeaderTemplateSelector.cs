using Shared.Ordering.Headers;
using Shared.Ordering.Headers.Base;
using Shared.ViewCells.Headers;
using Xamarin.Forms;

namespace Shared.TemplateSelectors.Headers
{
    /// <summary>
    /// Shows an accounts-receivable header in an ARViewCell and any other header in an
    /// OrderViewCell. The list's item is the header itself or a row model that exposes it as its
    /// Header property.
    /// </summary>
    public class HeaderTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate orderTemplate = new DataTemplate(typeof(OrderViewCell));
        private readonly DataTemplate arTemplate = new DataTemplate(typeof(ARViewCell));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            Header header = item as Header ?? item?.GetType().GetProperty("Header")?.GetValue(item) as Header;
            return header is AR ? arTemplate : orderTemplate;
        }
    }
}
