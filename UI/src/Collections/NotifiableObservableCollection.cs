using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace UI.Collections
{
    /// <summary>
    /// An ObservableRangeCollection that also reports changes inside its items: when an item
    /// raises PropertyChanged, the collection raises a Replace of that item with itself, so views
    /// over it filter, sort and group the item again.
    /// </summary>
    public class NotifiableObservableCollection<T> : ObservableRangeCollection<T>
    {
        public NotifiableObservableCollection()
        {
        }

        public NotifiableObservableCollection(IEnumerable<T> collection)
            : base(collection)
        {
            foreach (var item in this)
                Attach(item);
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Reset carries no item lists (Clear and the range operations), so every item is
            // attached again from scratch.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach (var item in _attached)
                    item.PropertyChanged -= Item_PropertyChanged;
                _attached.Clear();
                foreach (var item in this)
                    Attach(item);
            }
            else
            {
                if (e.OldItems != null)
                {
                    foreach (var item in e.OldItems)
                        Detach(item);
                }
                if (e.NewItems != null)
                {
                    foreach (var item in e.NewItems)
                        Attach(item);
                }
            }

            base.OnCollectionChanged(e);
        }

        private readonly List<INotifyPropertyChanged> _attached = new List<INotifyPropertyChanged>();

        private void Attach(object item)
        {
            if (item is INotifyPropertyChanged notifier)
            {
                notifier.PropertyChanged += Item_PropertyChanged;
                _attached.Add(notifier);
            }
        }

        private void Detach(object item)
        {
            if (item is INotifyPropertyChanged notifier && _attached.Remove(notifier))
                notifier.PropertyChanged -= Item_PropertyChanged;
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is T item)
            {
                int index = IndexOf(item);
                if (index >= 0)
                    base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, item, item, index));
            }
        }
    }
}
