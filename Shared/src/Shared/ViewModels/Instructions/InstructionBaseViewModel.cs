using System.Collections.ObjectModel;
using System.Linq;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Base;
using Xamarin.Forms;
using static Shared.Delegates.Delegates;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// The base of the prompt pages: the header and the prompt (instruction) a page answers. An
    /// answer is stored as the prompt's value, which is the header's own instruction; the page then
    /// leaves (unless kept alive for the next page of a chain) and calls OnDone with the prompt.
    /// Back leaves the page and calls OnBack.
    /// </summary>
    public abstract class InstructionBaseViewModel : BaseViewModel
    {
        #region Class Variables

        protected Header header;
        protected Instruction instruction;
        protected bool keepAliveOnDone;

        #endregion

        #region Public Properties

        public OnDoneDelegate OnDone { get; set; }
        public OnBackDelegate OnBack { get; set; }

        /// <summary>
        /// Gets the header's first customer.
        /// </summary>
        public override string PrimaryHeaderDisplayString
        {
            get
            {
                return header.Customers.FirstOrDefault()?.Name ?? "";
            }
        }

        /// <summary>
        /// Gets the header's order type.
        /// </summary>
        public override string SecondaryHeaderDisplayString
        {
            get
            {
                return header.Types.FirstOrDefault()?.Description ?? "";
            }
        }

        /// <summary>
        /// Gets the prompt's text.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return instruction.Description;
            }
        }

        /// <summary>
        /// Gets the menu: HOME leaves the prompts for the first page.
        /// </summary>
        public ObservableCollection<HamburgerMenuItem> HamburgerMenuItems { get; } = new ObservableCollection<HamburgerMenuItem>() { new HamburgerMenuItem("HOME") };

        public Command<HamburgerMenuItem> SlideoutCommand { get; set; }

        #endregion

        #region Constructor

        public InstructionBaseViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation)
        {
            this.header = header;
            this.instruction = instruction;
            this.keepAliveOnDone = keepAliveOnDone;

            SlideoutCommand = new Command<HamburgerMenuItem>(async (item) =>
            {
                if (item.Text == "HOME")
                    await navigation.PopToRootAsync(false);
            });
        }

        #endregion

        #region Public Methods

        public override async void BackMethod()
        {
            await navigation.PopAsync(false);
            OnBack?.Invoke();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Takes the answer: an empty one is refused when the prompt is required.
        /// </summary>
        protected async void done(string value)
        {
            if (instruction.Required && string.IsNullOrWhiteSpace(value))
            {
                await DisplayAlert(instruction.Description, "An answer is required.", "OKAY");
                return;
            }

            store(value);
            if (!keepAliveOnDone)
                await navigation.PopAsync(false);
            OnDone?.Invoke(instruction);
        }

        /// <summary>
        /// Stores a taken answer on the header.
        /// </summary>
        protected virtual void store(string value)
        {
            instruction.Value = value;
        }

        #endregion
    }
}
