using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace UI
{
    /// <summary>
    /// A stack that reports its changes, for binding as an items source. It enumerates from the
    /// top, so the top item is at index 0.
    /// </summary>
    public class ObservableStack<T> : Stack<T>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A name telling stacks apart, e.g. in logs.
        /// </summary>
        public string Name { get; set; }

        public new void Push(T item)
        {
            base.Push(item);
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, 0));
        }

        public new T Pop()
        {
            T item = base.Pop();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, 0));
            return item;
        }

        public new void Clear()
        {
            base.Clear();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Count"));
            CollectionChanged?.Invoke(this, e);
        }
    }
}
