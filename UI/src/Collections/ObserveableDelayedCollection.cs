/*
 * ObservableCollection whose Add puts the item into the list at once but can hold back its change
 * notifications by Delay milliseconds. Each pending notification is a DelayedActionToken kept in a
 * concurrent dictionary keyed by the item. The token's action raises Count, Item[] and Add, then
 * removes its own entry. Remove checks the same dictionary, so an item removed before its
 * notification fires produces no events. These Add and Remove hide the base members with new, so
 * calls through an ObservableCollection<T> or interface reference bypass them.
 */
using GalaSoft.MvvmLight.Command;
using RENVADEX.Shared.Utilities;
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace UI.Collections
{
    class Dictionary<T1>
    {
    }

    public class ObservableDelayedCollection<T> : ObservableCollection<T>
    {
        private int Delay { get; set; }
        /// <summary>
        /// Keyed by the item itself, so equal items added in quick succession share one pending
        /// token.
        /// </summary>
        private ConcurrentDictionary<object, DelayedActionToken> _pendingCallbacks = new ConcurrentDictionary<object, DelayedActionToken>();

        /// <summary>
        /// The delay in milliseconds before the collection is notified of additions.
        /// </summary>
        /// <param name="delay">Delay in milliseconds</param>
        public ObservableDelayedCollection(int delay = 0)
        {
            Delay = delay;
        }

        /// <summary>
        /// The delay in milliseconds before the collection is notified of additions.
        /// </summary>
        /// <param name="collection">The collection</param>
        /// <param name="delay">Delay in milliseconds</param>
        public ObservableDelayedCollection(System.Collections.Generic.IEnumerable<T> collection, int delay = 0)
            : base(collection)
        {
            Delay = delay;
        }

        /// <summary>
        /// Adds an object to the end of the ObservableCollection{T}.
        /// </summary>
        public new void Add(T item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // A delay of zero or less behaves exactly like the base Add and raises events
            // immediately.
            if (Delay <= 0)
            {
                base.Add(item);

                return;
            }

            CheckReentrancy();

            // Writing to Items directly raises nothing now; the events come later from the token's
            // action.
            this.Items.Add(item);

            // do the things to old interrupt callback
            _pendingCallbacks.AddOrUpdate(item,
                k =>
                {
                    var token = new DelayedActionToken();

                    token.InvokeAction(new Action(() =>
                    {
                        OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                        // The index is looked up when the action runs, not when Add was called, so
                        // list changes in between shift it.
                        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, Items.IndexOf(item)));

                        DelayedActionToken t;
                        _pendingCallbacks.TryRemove(item, out t);
                    }), Delay);

                    return token;
                },
                (k, t) =>
                {
                    // If we have an old token, we "re-start" its invokation

                    t.InvokeAction(new Action(() =>
                    {
                        // Reached when an equal item is added again while still pending. The
                        // existing token is re-invoked with this action, which raises one Add
                        // event per matching position. For example, two copies at indexes 0 and 3
                        // give two events.
                        OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                        for (int i = 0; i < Items.Count; i++)
                            if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(Items[i], item))
                                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, i));

                        DelayedActionToken tt;
                        _pendingCallbacks.TryRemove(item, out tt);
                    }), Delay);

                    return t;
                });
        }

        /// <summary>
        /// Removes an object from the ObservableCollection{T}.
        /// </summary>
        public new bool Remove(T item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // interrupted stays true only when no notification was pending. In that case listeners
            // already saw the item and must also see it removed.
            bool interrupted = true;
            DelayedActionToken token;
            if (_pendingCallbacks.TryRemove(item, out token))
            {
                // Cancelling the pending token means listeners never heard of the add, so the
                // removal stays silent. For example, Add followed by Remove within Delay raises no
                // events at all.
                token.Cancel();
                interrupted = false;
            }

            CheckReentrancy();
            int index = this.Items.IndexOf(item);
            // An item not in the list returns false, even if a pending token for it was just
            // cancelled.
            if (index < 0)
                return false;

            this.Items.RemoveAt(index);

            if (interrupted)
            {
                OnPropertyChanged(new PropertyChangedEventArgs("Count"));
                OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
            }

            return true;
        }
    }
}
