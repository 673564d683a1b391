using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using IxvoNix.DTO.Responses;
using Shared.Commands;
using Shared.Customization;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Enums;
using Shared.Ordering.Headers;
using Shared.Ordering.Headers.Base;
using Shared.ViewModels.Base;
using Shared.Views.Instructions;
using Shared.Views.Instructions.Interfaces;
using Shared.WebApi;
using Xamarin.Forms;
using static Shared.Delegates.Delegates;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;
using Type = Shared.Ordering.Auxiliary.Type;

namespace Shared.ViewModels.Creation
{
    /// <summary>
    /// The prompts (instructions) of a header. As its creator, Next walks them one page after
    /// another: the order type first while the header has none (its choice brings the type's
    /// prompts), then the prompts shown on start. When they end it leaves its pages, stores the
    /// header and hands it on through HeaderCreated. As the view model of the prompt list it shows
    /// every prompt with its answer: a tapped one is answered again, and DONE takes the list once
    /// no required prompt is unanswered. A locked order's list is only looked at.
    /// </summary>
    public class InstructionViewModel : BaseViewModel, ICustomCreator
    {
        #region Class Variables

        protected Header header;
        private Instruction typeInstruction;
        private List<Page> chainPages = new List<Page>();

        #endregion

        #region Public Properties

        public OnDoneDelegate OnDone { get; set; }
        public OnHeaderCreatedDelegate HeaderCreated { get; set; }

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

        public ObservableCollection<InstructionViewCellModel> Instructions { get; } = new ObservableCollection<InstructionViewCellModel>();

        public bool ShowBackButton
        {
            get
            {
                return locked;
            }
        }

        public bool ShowDoneButton
        {
            get
            {
                return !locked;
            }
        }

        /// <summary>
        /// Gets false: headers are sent from the header list.
        /// </summary>
        public bool ShowSendButton
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the menu: HOME leaves the prompts for the first page.
        /// </summary>
        public ObservableCollection<HamburgerMenuItem> HamburgerMenuItems { get; } = new ObservableCollection<HamburgerMenuItem>() { new HamburgerMenuItem("HOME") };

        public Command<HamburgerMenuItem> SlideoutCommand { get; set; }
        public Command<InstructionViewCellModel> InstructionTappedCommand { get; set; }
        public TapCommand DoneCommand { get; set; }

        #endregion

        #region Constructor

        public InstructionViewModel(INavigation navigation, Header header) : base(navigation)
        {
            this.header = header;

            SlideoutCommand = new Command<HamburgerMenuItem>(async (item) =>
            {
                if (item.Text == "HOME")
                    await navigation.PopToRootAsync(false);
            });
            InstructionTappedCommand = new Command<InstructionViewCellModel>(instructionTapped);
            DoneCommand = new TapCommand(doneMethod);

            refresh();
        }

        #endregion

        #region Private Properties

        private List<Instruction> instructions
        {
            get
            {
                return (header as Order)?.Instructions ?? new List<Instruction>();
            }
        }

        private bool locked
        {
            get
            {
                return (header as Order)?.Locked == true;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows the next prompt of the walk, or ends it.
        /// </summary>
        public async void Next()
        {
            if (typeInstruction == null && header.Types.Count == 0)
            {
                OrderMetaResponseRev response = await new WebApiOrderMeta(settings).Get(settings.User, header);
                typeInstruction = response.Instructions.FirstOrDefault();
                if (typeInstruction == null)
                {
                    await DisplayAlert("ORDER TYPE", response.Message ?? "No order types were found.", "OKAY");
                    return;
                }
            }

            // The pages of the walk stay open beneath the next one, so their count is the step.
            List<Instruction> steps = instructions.Where(asked).ToList();
            if (typeInstruction != null)
                steps.Insert(0, typeInstruction);
            if (chainPages.Count < steps.Count)
            {
                Instruction instruction = steps[chainPages.Count];
                IInstructionView view = viewFor(instruction, true);
                view.OnDone = (obj) =>
                {
                    if (instruction == typeInstruction)
                        typeChosen();
                    else
                        Next();
                };
                view.OnBack = () => chainPages.Remove(view.Page);
                chainPages.Add(view.Page);
                await navigation.PushAsync(view.Page, false);
                return;
            }

            if (chainPages.Count > 0)
            {
                foreach (Page page in chainPages.Take(chainPages.Count - 1))
                    navigation.RemovePage(page);
                await navigation.PopAsync(false);
                chainPages.Clear();
            }

            // A new order whose type's entry type is AR becomes that AR document.
            if (header.ID == null && header is Order order && new ParameterReader(order.Parameters).TypeOfHeader == TypeOfHeader.AR)
                header = new AR { Customers = order.Customers, Types = order.Types, Parameters = order.Parameters };
            if (header.ID == null)
                header.Created = DateTime.Now;
            header.Save();
            refresh();
            HeaderCreated?.Invoke(header);
        }

        /// <summary>
        /// A new order type replaces the header's type and brings its prompts, parameters and totals.
        /// </summary>
        public async Task SetType(Type type)
        {
            header.Types = new List<Type> { type };

            OrderMetaResponseRev response = await new WebApiOrderMeta(settings).Get(settings.User, header);
            OrderParameterResponseRev parameters = await new WebApiOrderParameter(settings).Get(settings.User, header);
            header.Parameters = parameters.Parameters;
            if (header is Order order)
            {
                order.Instructions = response.Instructions;
                order.Totals = parameters.Totals;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Whether the walk asks the prompt.
        /// </summary>
        protected virtual bool asked(Instruction instruction)
        {
            return instruction.ShowOnStart;
        }

        #endregion

        #region Private Methods

        private async void typeChosen()
        {
            if (header.Types.FirstOrDefault()?.Value != typeInstruction.Value)
            {
                InstructionItem item = typeInstruction.Items?.FirstOrDefault(x => x.Abbrev == typeInstruction.Value);
                await SetType(new Type { Key = typeInstruction.Key, Value = typeInstruction.Value, Description = item?.Description });
            }

            Next();
        }

        /// <summary>
        /// The page of the prompt's type; a prompt of a type without a page takes typed text.
        /// </summary>
        private IInstructionView viewFor(Instruction instruction, bool keepAliveOnDone)
        {
            switch ((instruction.Type ?? "").ToLower())
            {
                case "memo": return new InstructionMemoView(header, instruction, keepAliveOnDone);
                case "date": return new InstructionDateView(header, instruction, keepAliveOnDone);
                case "list": return new InstructionListView(header, instruction, keepAliveOnDone);
                case "listtext": return new InstructionListTextView(header, instruction, keepAliveOnDone);
                case "htmllist": return new InstructionHtmlListView(header, instruction, keepAliveOnDone);
                case "multivalue": return new InstructionMultiValueView(header, instruction, keepAliveOnDone);
                case "checkbox": return new InstructionCheckBoxView(header, instruction, keepAliveOnDone);
                case "button": return new InstructionButtonView(header, instruction, keepAliveOnDone);
                case "customer": return new InstructionCustomerView(header, instruction, keepAliveOnDone);
                case "message": return new InstructionMessageView(header, instruction, keepAliveOnDone);
                case "pdf": return new InstructionPDFView(header, instruction, keepAliveOnDone);
                case "signature": return new InstructionSignatureView(header, instruction, keepAliveOnDone);
                default: return new InstructionTextView(header, instruction, keepAliveOnDone);
            }
        }

        private void refresh()
        {
            Instructions.Clear();
            foreach (Instruction instruction in instructions)
                Instructions.Add(new InstructionViewCellModel(instruction));
            NotifyHeaderChanges();
        }

        private async void instructionTapped(InstructionViewCellModel cell)
        {
            if (locked || cell == null)
                return;

            IInstructionView view = viewFor(cell.Instruction, false);
            view.OnDone = (obj) => refresh();
            await navigation.PushAsync(view.Page, false);
        }

        private async void doneMethod()
        {
            List<string> missing = instructions.Where(x => x.Required && string.IsNullOrEmpty(x.Value)).Select(x => x.Description).ToList();
            if (missing.Count > 0)
            {
                await DisplayAlert("REQUIRED", "An answer is required for " + string.Join(", ", missing) + ".", "OKAY");
                return;
            }

            header.Save();
            await navigation.PopAsync(false);
            OnDone?.Invoke(header);
        }

        #endregion
    }
}
