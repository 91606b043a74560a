using System;
using System.Collections.Generic;
using System.Linq;

namespace RENVADEX.Core
{
    public static class ProviderExtentions
    {
        /// <summary>
        /// Of rows that stand for one record in several locales, the row whose locale starts with
        /// the given one, else a row without a locale, else the first row.
        /// </summary>
        public static T GetLocaleOrDefault<T>(this IEnumerable<T> rows, Func<T, string> localeOf, string locale)
        {
            var local = rows.Where(r => locale != null && localeOf(r)?.StartsWith(locale, StringComparison.InvariantCultureIgnoreCase) == true);
            if (local.Any()) return local.First();

            var global = rows.Where(r => string.IsNullOrEmpty(localeOf(r)));
            if (global.Any()) return global.First();

            return rows.FirstOrDefault();
        }
    }
}
