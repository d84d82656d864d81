/*
 * Keeps a PropertyChanged subscription on each item that implements INotifyPropertyChanged for as
 * long as the item is in the collection. It does this by overriding the four points where
 * ObservableCollection adds, replaces, removes or clears items. Each item change is forwarded
 * through ItemPropertyChanged, with the item as sender.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace CaltaRa.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// An ObservableCollection that also reports when one of its items raises PropertyChanged.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Raised with the item as sender whenever an item in the collection raises PropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Attach(item);
        }

        protected override void SetItem(int index, T item)
        {
            // The old item is detached before base.SetItem runs, because afterwards this[index]
            // already returns the new item.
            Detach(this[index]);
            base.SetItem(index, item);
            Attach(item);
        }

        protected override void RemoveItem(int index)
        {
            // The item is read before removal, because after base.RemoveItem the index points at
            // the next item.
            Detach(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Every item is unhooked first, because after base.ClearItems the old items would no
            // longer be reachable for unsubscribing.
            foreach (var item in this)
            {
                Detach(item);
            }

            base.ClearItems();
        }

        private void Attach(T item)
        {
            // A null item fails the type test, so it is stored without a subscription.
            if (item is INotifyPropertyChanged notifying)
            {
                // An item inserted twice is subscribed twice, so each of its changes is relayed
                // twice, and each removal drops one of those subscriptions.
                notifying.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void Detach(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
