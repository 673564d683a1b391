using System.ComponentModel;
using System.Windows.Input;
using Shared.Dashboard;
using Shared.Resources;
using Xamarin.Forms;

namespace Shared.ViewCellModels.Dashboards
{
    /// <summary>
    /// One button of a dashboard: the entry's text and picture in the app's colours, the count of
    /// what it already holds, and the command its tap runs (with this model as parameter).
    /// </summary>
    public class DashboardTypeViewCellModel : INotifyPropertyChanged
    {
        private int itemCount;

        public event PropertyChangedEventHandler PropertyChanged;

        public DashboardItem Item { get; private set; }

        public ICommand itemTappedCommand { get; private set; }

        public string Text => Item.Text;

        public ImageSource Source
        {
            get
            {
                if (string.IsNullOrEmpty(Item.Image))
                    return null;
                if (Item.Image.StartsWith("Shared.Resources."))
                    return ImageSource.FromResource(Item.Image, typeof(DashboardTypeViewCellModel).Assembly);
                return ImageSource.FromFile(Item.Image);
            }
        }

        /// <summary>
        /// A GIF is shown as it is, not tinted.
        /// </summary>
        public bool IsNonGif => Item.Image == null || !Item.Image.ToLower().EndsWith(".gif");

        public bool IsHelpVisible => !string.IsNullOrEmpty(Item.HelpUrl);

        public int ItemCount
        {
            get { return itemCount; }
            set
            {
                itemCount = value;
                // A null name tells the bindings that every property changed.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
            }
        }

        public bool HasItems => ItemCount > 0;

        public string ItemCountString => ItemCount.ToString();

        public Color BackColor => ResourceContainer.Get<Color>("colorBackgroundDark");
        public Color ForeColor => ResourceContainer.Get<Color>("colorBackgroundLight");
        public Color TextColor => ResourceContainer.Get<Color>("fontDark");

        public double FontSize => 14;
        public double TextHeight => 30;
        public double Height => 150;

        public DashboardTypeViewCellModel(DashboardItem item, ICommand itemTappedCommand)
        {
            this.Item = item;
            this.itemTappedCommand = itemTappedCommand;
        }
    }
}
