using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Headers.Base;
using Xamarin.Forms;

namespace Shared.ViewModels.Instructions
{
    /// <summary>
    /// A prompt answered by tapping one of its items; the item's abbreviation is the answer. A long
    /// list can be narrowed by the text typed above it.
    /// </summary>
    public class InstructionListViewModel : InstructionBaseViewModel
    {
        #region Class Variables

        protected List<InstructionItemViewCellModel> allItems;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the items whose description holds the search text.
        /// </summary>
        public ObservableCollection<InstructionItemViewCellModel> Items { get; }

        /// <summary>
        /// Gets a value indicating whether the search box shows: for more items than a screen holds.
        /// </summary>
        public bool EnableFiltering
        {
            get
            {
                return allItems.Count > 10;
            }
        }

        public Command<string> SearchTextChangedCommand { get; set; }

        public Command<InstructionItemViewCellModel> InstructionItemTapped { get; set; }

        #endregion

        #region Constructor

        public InstructionListViewModel(INavigation navigation, Header header, Instruction instruction, bool keepAliveOnDone)
            : base(navigation, header, instruction, keepAliveOnDone)
        {
            // The item answered before (or given as the default) starts highlighted.
            allItems = (instruction.Items ?? new List<InstructionItem>())
                .Select(x => new InstructionItemViewCellModel(x, !string.IsNullOrEmpty(instruction.Value) && (x.Abbrev == instruction.Value || x.Description == instruction.Value)))
                .ToList();
            Items = new ObservableCollection<InstructionItemViewCellModel>(allItems);

            SearchTextChangedCommand = new Command<string>(searchTextChanged);
            InstructionItemTapped = new Command<InstructionItemViewCellModel>(itemTapped);
        }

        #endregion

        #region Protected Methods

        protected virtual void itemTapped(InstructionItemViewCellModel item)
        {
            select(item);
            done(item.Item.Abbrev);
        }

        protected void select(InstructionItemViewCellModel item)
        {
            foreach (InstructionItemViewCellModel x in allItems)
                x.Selected = x == item;
        }

        #endregion

        #region Private Methods

        private void searchTextChanged(string text)
        {
            Items.Clear();
            foreach (InstructionItemViewCellModel x in allItems.Where(x => (x.Description ?? "").IndexOf(text ?? "", StringComparison.OrdinalIgnoreCase) >= 0))
                Items.Add(x);
        }

        #endregion
    }
}
