/*
 * Code-behind for a XAML-defined list cell; its constructor builds the layout compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Sending
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SendARViewCell : ViewCell
    {
        public SendARViewCell()
        {
            InitializeComponent();
        }
    }
}
