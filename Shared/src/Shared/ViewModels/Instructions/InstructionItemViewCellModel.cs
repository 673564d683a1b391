using System.ComponentModel;
using Shared.Ordering.Auxiliary;
using Shared.Resources;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// One choice of a list prompt in its row; the chosen one is highlighted.
    /// </summary>
    public class InstructionItemViewCellModel : INotifyPropertyChanged
    {
        private bool selected;

        public event PropertyChangedEventHandler PropertyChanged;

        public InstructionItemViewCellModel(InstructionItem item, bool selected)
        {
            Item = item;
            this.selected = selected;
        }

        public InstructionItem Item { get; }

        public string Description => Item.Description;

        /// <summary>
        /// The description of an HTML list's choice is HTML.
        /// </summary>
        public string HtmlDisplay => Item.Description;

        public double HtmlFontSize => 14;

        public Color HighlightColor => ResourceContainer.Get<Color>("colorBackgroundLight");

        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Selected"));
            }
        }
    }
}
