using System;
using System.Collections.Generic;
using Shared.Ordering.Auxiliary;
using Shared.ViewModels.Dashboards;
using Xamarin.Forms;

namespace Shared.Views.Dashboards
{
    public partial class CustomerDashboardView : Shared.Controls.Pages.ELRANEXContentPage
    {
        /// <summary>
        /// gridButtons exists only after InitializeComponent, so the view model must be built after
        /// it. It receives that grid, which the Xaml leaves empty.
        /// </summary>
        public CustomerDashboardView(Shared.Ordering.Headers.Architects.HeaderArchitect architect,List<Customer> customers, Shared.Delegates.Delegates.OnHeaderCreatedDelegate onHeaderCreated)
        {
			// Loads the Xaml file for the view.
            InitializeComponent();
            // The page draws its own header in grid row 0 instead.
            NavigationPage.SetHasNavigationBar(this, false);
			// Sets a new view model to the content page.
			// This view model handles all functionality for the content page.
            BindingContext = new CustomerDashboardViewModel(Navigation, gridButtons, architect, customers, onHeaderCreated);
        }

        /* The tap gesture must be set here because Xaml can't access the data item bound to the list view.  
         * The sender is the card sender in the list view.  The card contains the binding context that's bound to the data.  
         * We grab a hold of the Command object that's wrapped inside our data item.  
         * If it can be executed, it's fired.
         */
        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The rotator's item template attaches this handler to each DashboardCarouselViewCell,
            // and that cell's BindingContext is the tapped CarouselItems entry.
            Shared.ViewCellModels.Dashboards.DashboardTypeViewCellModel gestureSender = (sender as Shared.ViewCells.Dashboards.DashboardCarouselViewCell).BindingContext as Shared.ViewCellModels.Dashboards.DashboardTypeViewCellModel;
            // The tile model is the parameter for both calls, so the command receives the tile
            // that was tapped.
            if (gestureSender.itemTappedCommand.CanExecute(gestureSender))
            {
                gestureSender.itemTappedCommand.Execute(gestureSender);
            }
        }
    }
}
