/*
 * A Grid whose children come entirely from its XAML markup, compiled at build time, with no added
 * behavior.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace Shared.Controls.HeaderTiles
{
    [Xamarin.Forms.Xaml.XamlCompilationAttribute (Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ARTile : Grid, INotifyPropertyChanged
    {
        public ARTile()
        { 
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
