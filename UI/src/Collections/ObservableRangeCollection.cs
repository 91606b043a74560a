using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace UI.Collections
{
    /// <summary>
    /// An ObservableCollection whose range operations change all items first and then raise a
    /// single Reset notification, so a bound view refreshes once instead of once per item.
    /// </summary>
    public class ObservableRangeCollection<T> : ObservableCollection<T>
    {
        public ObservableRangeCollection()
        {
        }

        public ObservableRangeCollection(IEnumerable<T> collection)
            : base(collection)
        {
        }

        /// <summary>
        /// Adds the items to the end of the collection. A null or empty range raises nothing.
        /// </summary>
        public void AddRange(IEnumerable<T> collection)
        {
            if (collection == null)
                return;

            CheckReentrancy();
            bool changed = false;
            foreach (var item in collection)
            {
                Items.Add(item);
                changed = true;
            }

            if (changed)
                OnRangeChanged();
        }

        /// <summary>
        /// Removes the first items of the range and then adds the second, with one notification.
        /// </summary>
        public void Replace(IEnumerable<T> remove, IEnumerable<T> add)
        {
            CheckReentrancy();
            bool changed = false;
            if (remove != null)
            {
                // The range may be a query over this collection, so it is read before removing.
                foreach (var item in remove.ToList())
                    changed |= Items.Remove(item);
            }
            if (add != null)
            {
                foreach (var item in add)
                {
                    Items.Add(item);
                    changed = true;
                }
            }

            if (changed)
                OnRangeChanged();
        }

        /// <summary>
        /// Replaces the whole content with the items; a null range leaves the collection empty.
        /// </summary>
        public void ReplaceAll(IEnumerable<T> collection)
        {
            CheckReentrancy();
            // The range may be a query over this collection, so it is read before clearing.
            var items = collection?.ToList();
            Items.Clear();
            if (items != null)
            {
                foreach (var item in items)
                    Items.Add(item);
            }

            OnRangeChanged();
        }

        private void OnRangeChanged()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
