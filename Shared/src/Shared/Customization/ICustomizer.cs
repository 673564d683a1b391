using Xamarin.Forms;

namespace Shared.Customization
{
    /// <summary>
    /// A brand's own views in place of the built-in ones.
    /// </summary>
    public interface ICustomizer
    {
        /// <summary>
        /// The cell of an item list, or null for the built-in choice.
        /// </summary>
        ViewCell GetItemViewCell();
    }
}
