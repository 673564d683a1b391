/*
 * A Frame-derived control whose content is declared in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.Controls.Buttons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TileFlagButton : Frame
    {
        public TileFlagButton()
        {
            // Builds the XAML-declared content; named child elements are null until this runs.
            InitializeComponent();
        }
    }
}
