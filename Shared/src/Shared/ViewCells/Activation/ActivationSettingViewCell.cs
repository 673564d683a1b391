/*
 * A Xamarin.Forms list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Shared.ViewCells.Activation
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActivationSettingViewCell : ViewCell
    {
		public ActivationSettingViewCell()
		{
			// Builds the XAML-declared views; named elements stay null until it runs.
			InitializeComponent();
		}
	}
}
