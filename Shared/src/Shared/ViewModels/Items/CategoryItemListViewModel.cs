/*
 * Shows an order's items limited to one category and a base filter, on top of the shared item list
 * behaviour. The constructor reads the set parameters (printing switch, default filter and sort),
 * builds the list from the item details passed in, and stamps every item with the category ID.
 * filterMethod can load categories from the web API and then opens the filter popup. Its callback,
 * onFilterSelected, stores the choices and builds a fresh Filter from the stored base filter plus
 * those choices. It then searches again, rebuilds the list and stamps the items again.
 */
using Shared.Commands;
using Shared.Controls.Panels;
using Shared.Ordering.Auxiliary;
using Shared.Ordering.Elements.Auxiliary;
using Shared.Ordering.Headers;
using Shared.ViewCellModels.Items;
using Shared.WebApi;
using Shared.WebApi.Objects;

using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Shared.ViewPopups;
using Shared.Views;
using Rg.Plugins.Popup.Services;
using Shared.ViewPopups.Filtering;

using IxvoNix.DTO.Responses;
using HamburgerMenuItem = Shared.Legacy.Objects.HamburgerMenuItem;

namespace Shared.ViewModels.Items
{
    /// <summary>
    /// CategoryItemListViewModel.
    /// </summary>
    public class CategoryItemListViewModel : ItemListViewModel
    {
        #region Variables

        /// <summary>
        /// Category this list is limited to. It may be null: the header then falls back to the base
        /// text and items keep their own ListId.
        /// </summary>
        private Category category = null;
        /// <summary>
        /// Base filter from the caller. Each re-filter in onFilterSelected starts from its
        /// Categories, Scan and Items, and filterMethod passes its Categories to the category
        /// lookup.
        /// </summary>
        private Filter filter = null;
        /// <summary>
        /// When true, ShowDoneButton returns false whatever the base class would say.
        /// </summary>
        private bool isReadOnly = false;

        /// <summary>
        /// Taken from the set parameters in the constructor. It decides whether the menu offers
        /// PRINT TAGS and PRINT SETUP.
        /// </summary>
        private bool enablePrinting = false;
        #endregion


        #region Public Properties

        /// <summary>
        /// Gets a displayable string for the header body.
        /// </summary>
        public override string SecondaryHeaderDisplayString
        {
            get
            {
                // Header order: the set's HeaderText if it is non-empty, then the category
                // description, then the base text.
                if (itemSetDisplay != null && itemSetDisplay.SetParameters != null && !string.IsNullOrEmpty(itemSetDisplay.SetParameters.HeaderText))
                {
                    return itemSetDisplay.SetParameters.HeaderText;
                }

                if (category == null)
                    return base.SecondaryHeaderDisplayString;
                else
                    return category.Description;
            }
        }

        /// <summary>
        /// Gets a value indicating whether there is a filter applied.
        /// </summary>
        public override bool HasFilterSortApplied
        {
            get
            {
                // Only the filter and sort strings count here. A category picked in the popup with
                // no filter or sort makes this false.
                if (!string.IsNullOrEmpty(CurrentFilter) || !string.IsNullOrEmpty(CurrentSort))
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the search box is focused.
        /// </summary>
        public override bool SearchBoxFocused
        {
            get
            {
                // Fixed at false for this list, overriding whatever the base class would return.
                return false;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show the done button.
        /// </summary>
        public override bool ShowDoneButton
        {
            get
            {
                if (isReadOnly)
                    return false;

                return base.ShowDoneButton;
            }
        }

        /// <summary>
        /// Gets the printable object.
        /// </summary>
        public override object PrintableObject
        {
            get
            {
                return currentOrder;
            }
        }

        /// <summary>
        /// Gets the hamburger menu items.
        /// </summary>
        public override ObservableCollection<HamburgerMenuItem> HamburgerMenuItems
        {
            get
            {
                // Built anew on every get, so it follows the current lock state and settings.
                // Entries made without a name are added between groups.
                var items = new ObservableCollection<HamburgerMenuItem>();
                items.Add(new HamburgerMenuItem("HOME"));
                items.Add(new HamburgerMenuItem());
                // Order-changing entries appear only while the order is unlocked. For a locked
                // order with printing on and camera setup off the menu is HOME, blank, PRINT
                // SETUP, USER SETUP, HELP, REPORT A PROBLEM.
                if (!currentOrder.Locked)
                {
                    if (parameterReader.AllowAddAll)
                    {
                        items.Add(new HamburgerMenuItem("ADD ALL"));
                        items.Add(new HamburgerMenuItem("REMOVE ALL"));
                        items.Add(new HamburgerMenuItem());
                    }

                    if (enablePrinting)
                    {
                        items.Add(new HamburgerMenuItem("PRINT TAGS"));
                    }
                    items.Add(new HamburgerMenuItem());
                }
                if (settingsReader.AllowCameraScanConfig)
                {
                    items.Add(new HamburgerMenuItem("CAMERA SCANNER SETUP"));
                    items.Add(new HamburgerMenuItem());
                }
                if (enablePrinting)
                {
                    items.Add(new HamburgerMenuItem("PRINT SETUP"));
                }
                
                items.Add(new HamburgerMenuItem("USER SETUP"));
                items.Add(new HamburgerMenuItem("HELP"));
                items.Add(new HamburgerMenuItem("REPORT A PROBLEM"));
                return items;
            }
        }
        
        /// <summary>
        /// Gets the current order.
        /// </summary>
        public override Order CurrentOrder
        {
            get
            {
                return currentOrder;
            }
        }
        #endregion


        #region Constructor

        public CategoryItemListViewModel(INavigation navigation, Category category, Filter filter,
            Order order, ItemSetDisplay itemSet, List<ItemDetail> itemDetails, bool isReadOnly = false)
            : base(navigation, order, itemSet)
        {
            this.isReadOnly = isReadOnly;
            this.category = category;
            this.filter = filter;

            // With no set parameters, printing stays off and CurrentFilter and CurrentSort keep
            // their base values.
            if (itemSet.SetParameters != null)
            {
                this.enablePrinting = itemSet.SetParameters.EnablePrinting;

                this.CurrentFilter = itemSet.SetParameters.DefaultFilter;
                this.CurrentSort = itemSet.SetParameters.DefaultSort;
            }

            // The tagging loop below walks allItems, so it has to come after constructItemList.
            constructItemList(itemDetails);
            
            if (category != null)
            {
                foreach (ItemViewCellModel vm in allItems)
                {
                    vm.Item.ListId = category.ID;
                }
            }
        }
        #endregion


        #region Overrides

        /// <summary>
        /// Filter method.
        /// </summary>
        public override async void filterMethod()
        {
            // Stays empty when categories are disabled, and the popup then gets an empty category
            // list.
            List<Category> categories = new List<Category>();

            if (itemSetDisplay.SetParameters != null && itemSetDisplay.SetParameters.EnableCategories)
            {
                await ShowWaitScreen("preparing filter...");

                WebApiCategory categoryAccess = new WebApiCategory(settings);
                // Asks for categories for the current order, limited by the base filter's
                // categories.
                CategoryResponseRev result = await categoryAccess.Get(settings.User, currentOrder, filter.Categories);
                categories.AddRange(result.Categories);

                await HideWaitScreen();
            }

            // The current category, filter and sort are passed so the popup can show them as
            // chosen. With null set parameters the filter and sort lists passed are null.
            await PopupNavigation.PushAsync(new ItemFilterPopup(categories, CurrentCategoryFilter, itemSetDisplay.SetParameters?.Filters, CurrentFilter, itemSetDisplay.SetParameters?.Sorts, CurrentSort, onFilterSelected), false);
        }

        /// <summary>
        /// Governs what takes place when a filter gets selected.
        /// </summary>
        /// <param name="category">A Catgory.</param>
        /// <param name="selectedFilter">A selected filter.</param>
        /// <param name="selectedSort">A selected sort.</param>
        private async void onFilterSelected(Category category, string selectedFilter, string selectedSort)
        {
            // The popup is closed before the wait screen is shown.
            await PopupNavigation.PopAsync(true);

            await ShowWaitScreen("updating results...");

            // Stored first, so HasFilterSortApplied and the next popup see the new choices even if
            // the search returns nothing.
            CurrentCategoryFilter = category;
            CurrentFilter = selectedFilter;
            CurrentSort = selectedSort;

            // Each re-filter starts from the base filter's categories, and the chosen category is
            // added on top of them.
            Filter filterToApply = new Filter(filter.Categories);

            if (CurrentCategoryFilter != null)
                filterToApply.Categories.Add(CurrentCategoryFilter);

            filterToApply.Scan = filter.Scan;
            filterToApply.Items = filter.Items;

            // The selected filter and sort are added as given, even when they are null or empty.
            filterToApply.AdditionalFilter.Add(selectedFilter);
            filterToApply.AdditionalSort.Add(selectedSort);

            // Change notices go out before the search, so the filter bar updates while the wait
            // screen is up.
            NotifyPropertyChanged("HasFilterSortApplied");
            NotifyPropertyChanged("FilterRowHeight");

            NotifyPropertyChanged("CurrentFilter");
            NotifyPropertyChanged("CurrentSort");
            NotifyPropertyChanged("HasFilter");
            NotifyPropertyChanged("HasSort");


            WebApiItem apiItem = new WebApiItem(settings);
            // An empty string is passed as the last search argument. If the result or its
            // ItemDetails is null, the old list stays, but the stored choices above have already
            // changed.
            ItemSearchResponseRev result = await apiItem.Search(settings.User, currentOrder, filterToApply, "");

            if (result != null)
            {
                if (result.ItemDetails != null)
                {
                    constructItemList(result.ItemDetails);
                }
            }

            // Here category is the parameter, which shadows the field. Items are tagged with the
            // category just picked, and with the list's own category when none was picked.
            if ((category ?? this.category) != null)
            {
                foreach (ItemViewCellModel vm in allItems)
                {
                    vm.Item.ListId = (category ?? this.category).ID;
                }
            }

            // Reached on both paths, so the wait screen shown at the start is always hidden.
            await HideWaitScreen();
        }

        #endregion
    }
}
