using System;
using System.Collections.Generic;
using System.Linq;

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
    }
}
