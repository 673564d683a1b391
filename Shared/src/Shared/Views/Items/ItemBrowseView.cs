/*
 * Declares the private fields of the partial ItemBrowseView, so that the other part of the class
 * can build its grids, header, search controls, item list and back button in code and reach them
 * afterwards.
 */
using Shared.Controls.Buttons;
using Shared.Controls.Panels;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;

namespace Shared.Views.Items
{
    /// <summary>
    /// The elements ItemBrowseView.xaml.cs builds in code and keeps.
    /// </summary>
    public partial class ItemBrowseView
    {
        private Grid gridMain;
        private HeaderPanel ctlHeader;
        private StackLayout stackButtons;
        private Grid gridCameraArea;
        private Entry searchEntry;
        private CircleButton btnSearch;
        private SfListView lstItems;
        private NavigationButton btnBack;
    }
}
