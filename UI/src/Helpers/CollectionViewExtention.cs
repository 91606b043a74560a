using System.Collections.Generic;
using System.ComponentModel;

namespace UI.Helpers
{
    /// <summary>
    /// Turns on live shaping for a collection view: items are filtered, sorted or grouped again
    /// when one of the given properties changes, without a Refresh. Views that cannot shape live
    /// are left as they are.
    /// </summary>
    public static class CollectionViewExtention
    {
        public static void ActiveLiveFiltering(this ICollectionView view, IEnumerable<string> properties)
        {
            if (view is ICollectionViewLiveShaping live && live.CanChangeLiveFiltering)
            {
                foreach (var property in properties)
                    live.LiveFilteringProperties.Add(property);
                live.IsLiveFiltering = true;
            }
        }

        public static void ActiveLiveSorting(this ICollectionView view, IEnumerable<string> properties)
        {
            if (view is ICollectionViewLiveShaping live && live.CanChangeLiveSorting)
            {
                foreach (var property in properties)
                    live.LiveSortingProperties.Add(property);
                live.IsLiveSorting = true;
            }
        }

        public static void ActiveLiveGrouping(this ICollectionView view, IEnumerable<string> properties)
        {
            if (view is ICollectionViewLiveShaping live && live.CanChangeLiveGrouping)
            {
                foreach (var property in properties)
                    live.LiveGroupingProperties.Add(property);
                live.IsLiveGrouping = true;
            }
        }
    }
}
