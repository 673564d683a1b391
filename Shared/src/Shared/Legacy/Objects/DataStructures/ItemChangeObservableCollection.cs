/*
 * Keeps one PropertyChanged subscription per stored member by hooking items as they are inserted
 * or set and unhooking them as they are replaced, removed or cleared, so only members still in the
 * collection are relayed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Shared.Legacy.Objects.DataStructures
{
    /// <summary>
    /// An observable collection that also relays each member's PropertyChanged as
    /// ChildPropertyChanged, with the member as sender.
    /// </summary>
    public class ItemChangeObservableCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler ChildPropertyChanged;

        public ItemChangeObservableCollection()
        {
        }

        public ItemChangeObservableCollection(List<T> list) : base(list)
        {
            // The base constructor copies the list without calling InsertItem, so the first
            // members are hooked here.
            foreach (T item in Items)
            {
                item.PropertyChanged += item_PropertyChanged;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.PropertyChanged += item_PropertyChanged;
        }

        protected override void SetItem(int index, T item)
        {
            // The outgoing member is unhooked before it is replaced; a member held twice is hooked
            // twice and relays each change twice until both copies leave.
            this[index].PropertyChanged -= item_PropertyChanged;
            base.SetItem(index, item);
            item.PropertyChanged += item_PropertyChanged;
        }

        protected override void RemoveItem(int index)
        {
            this[index].PropertyChanged -= item_PropertyChanged;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Unhooking has to come first, as Items is empty after base.ClearItems.
            foreach (T item in Items)
            {
                item.PropertyChanged -= item_PropertyChanged;
            }
            base.ClearItems();
        }

        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ChildPropertyChanged?.Invoke(sender, e);
        }
    }
}
