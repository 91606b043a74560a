using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RENVADEX.Shared.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// The items and, after each one, all of its descendants; a null child list counts as none.
        /// </summary>
        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> children)
        {
            return source.SelectMany(item => new[] { item }.Concat(children(item)?.Flatten(children) ?? Enumerable.Empty<T>()));
        }

        /// <summary>
        /// Runs the action on each item in turn, each one after the previous has finished; with
        /// continueOnCapturedContext each next item starts on the caller's context.
        /// </summary>
        public static async Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, Task> action, bool continueOnCapturedContext = false)
        {
            foreach (var item in source)
                await action(item).ConfigureAwait(continueOnCapturedContext);
        }

        /// <summary>
        /// The items in lists of at most size items, in their order.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> source, int size)
        {
            var batch = new List<T>(size);
            foreach (var item in source)
            {
                batch.Add(item);
                if (batch.Count == size)
                {
                    yield return batch;
                    batch = new List<T>(size);
                }
            }
            if (batch.Count > 0)
                yield return batch;
        }

        /// <summary>
        /// The element at index, or defaultValue when the list is null, too short or holds null
        /// there.
        /// </summary>
        public static T TryGetElement<T>(this IList<T> source, int index, T defaultValue)
        {
            return source != null && index >= 0 && index < source.Count && source[index] != null ? source[index] : defaultValue;
        }

        /// <summary>
        /// Pairs the items of both sequences by key; an item without a partner is paired with the
        /// default of the other side. Each key is given once per pair.
        /// </summary>
        public static IEnumerable<TResult> FullOuterJoin<TA, TB, TKey, TResult>(this IEnumerable<TA> a, IEnumerable<TB> b,
            Func<TA, TKey> keyA, Func<TB, TKey> keyB, Func<TA, TB, TKey, TResult> result)
        {
            var lookupA = a.ToLookup(keyA);
            var lookupB = b.ToLookup(keyB);
            var keys = lookupA.Select(g => g.Key).Union(lookupB.Select(g => g.Key));
            return from key in keys
                   from itemA in lookupA[key].DefaultIfEmpty()
                   from itemB in lookupB[key].DefaultIfEmpty()
                   select result(itemA, itemB, key);
        }
    }
}
