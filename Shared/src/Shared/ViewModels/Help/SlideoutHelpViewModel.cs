/*
 * Shows the configured help topics under the client's name and a HELP header. Tapping a topic
 * pushes a help page built from that topic's text.
 */
using System.Collections.Generic;
using Shared.ViewModels.Base;
using Shared.Views.Help;
using Xamarin.Forms;

namespace Shared.ViewModels.Help
{
    /// <summary>
    /// The help topics of the user's configuration; a tapped topic opens its help page.
    /// </summary>
    public class SlideoutHelpViewModel : BaseViewModel
    {
        public override string PrimaryHeaderDisplayString => App.Brand.ClientName;

        public override string SecondaryHeaderDisplayString => "HELP";

        public List<Setup.Config.Properties.Help> Items => settings.Configuration.Help;

        public Command<Setup.Config.Properties.Help> ItemTappedCommand { get; set; }

        public SlideoutHelpViewModel(INavigation navigation) : base(navigation)
        {
            // The command takes the tapped topic as its parameter and passes only its Text to the
            // new page. The push is not animated.
            ItemTappedCommand = new Command<Setup.Config.Properties.Help>(async (help) => await navigation.PushAsync(new PageHelpView(help.Text), false));
        }
    }
}
