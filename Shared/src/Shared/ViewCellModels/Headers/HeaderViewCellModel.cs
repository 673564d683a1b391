using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers;
using Shared.Ordering.Headers.Base;
using Shared.Resources;
using Xamarin.Forms;

namespace Shared.ViewCellModels.Headers
{
    /// <summary>
    /// A row of the header list: what the order and AR tiles show of a header, its status, and
    /// the commands of its tap and its options.
    /// </summary>
    public class HeaderViewCellModel
    {
        public Header Header { get; private set; }

        public string OrderType => Header.Types.FirstOrDefault()?.Description ?? "";
        public string Subheader1 => Header.Created.ToString("MM/dd/yy");
        public string Subheader2 => Header.Created.ToString("hh:mm tt");
        public string CustomerNumber => Header.Customers.FirstOrDefault()?.Number ?? "";
        public string CustomerName => Header.Customers.FirstOrDefault()?.Name ?? "";

        /// <summary>
        /// The count of the other customers, e.g. "+2".
        /// </summary>
        public string ExtraDisplay => Header.Customers.Count > 1 ? "+" + (Header.Customers.Count - 1) : "";

        /// <summary>
        /// The order's visible total lines; none for an AR.
        /// </summary>
        public List<Total> TotalModel => (Header as Order)?.Totals.Where(x => x.Visible).ToList();

        public string Collected => (Header as AR)?.Total.ToString("0.00");
        public string Applied => (Header as AR)?.Applied.ToString("0.00");

        public bool IsSent => Header.ConfirmationNumber != "";
        public string StatusText => IsSent ? "SENT " + Header.ConfirmationNumber : "NOT SENT";
        public Color StatusBackgroundColor => ResourceContainer.Get<Color>(IsSent ? "colorBackgroundDark" : "colorBackgroundLight");
        public Color StatusForegroundColor => ResourceContainer.Get<Color>(IsSent ? "fontLight" : "fontDark");
        public Color BackgroundColor => Color.White;

        public ICommand ItemTappedCommand { get; private set; }
        public ICommand OptionCommand { get; private set; }
        public ICommand SwipeRightCommand => OptionCommand;

        public HeaderViewCellModel(Header header, ICommand itemTappedCommand, ICommand optionCommand)
        {
            Header = header;
            ItemTappedCommand = new Command(() => itemTappedCommand.Execute(this));
            OptionCommand = new Command(() => optionCommand.Execute(this));
        }
    }
}
