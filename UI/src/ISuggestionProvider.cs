/*
 * A contract for a source of suggestion items. Two methods load items under a cancellation token
 * with a Dispatcher and handle getter, and wrap each item through a caller-supplied factory. The
 * others take the same opaque parameter object and use it to say how items are keyed, compared,
 * filtered by MatchType, sorted and grouped.
 */
using System;
using System.Collections.Generic;
using RENVADEX.Shared;
using UI.Collections;
using System.Threading;
using System.Windows.Threading;

namespace UI
{
    public interface ISuggestionProvider
    {
        /// <summary>
        /// Results go into target, and merge and limitSize are flags for how they are added;
        /// PublishCallback takes two Boolean values.
        /// </summary>
        void GetSuggestions(CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher, ObservableRangeCollection<Object> target, String qual, String filter, int MinInputLength, object parameter, bool merge, bool limitSize, Object sourceLock, Action<Boolean, Boolean> PublishCallback, Func<object, IItemWrapper> factory);
        object GetKey(object parameter, object item);
        object GetValue(object parameter, object item);
        IEqualityComparer<object> GetEqualityComparer(object parameter);
        System.Collections.IComparer GetSortComparer(object parameter);
        Boolean ItemFilter(object item, String filter, object parameter, MatchType matchType);
        List<String> GetSortDescriptions(object parameter);
        List<String> GetGroupDescriptions(object parameter);
        object GetItem(CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher, string qual, object param, Func<object, IItemWrapper> factory);
    }

}
