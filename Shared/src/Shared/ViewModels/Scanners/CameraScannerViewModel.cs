using System;
using Rg.Plugins.Popup.Services;
using Shared.ViewModels.Base;

namespace Shared.ViewModels.Scanners
{
    /// <summary>
    /// The camera scanner popup's way back: the popup's own close when it gives one (it stops the
    /// camera first), else the popup is popped.
    /// </summary>
    public class CameraScannerViewModel : BaseViewModel
    {
        public Action OnCloseRequested { get; set; }

        public CameraScannerViewModel() : base(null)
        {
        }

        public override async void BackMethod()
        {
            if (OnCloseRequested != null)
                OnCloseRequested();
            else
                await PopupNavigation.PopAsync(false);
        }
    }
}
