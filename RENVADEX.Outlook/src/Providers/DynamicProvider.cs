/*
 * Fetches lookup items for a provider definition from the server's web service, in pages, and
 * optionally keeps them in a cache keyed by provider name plus query. GetSuggestions streams pages
 * into an observable target collection and then calls a publish callback, GetItem returns a single
 * item, and GetItemList returns a whole list to its caller. All three share the same steps: the
 * definition's distinct comparer and cache, an offset/count web call, and optional grouping of
 * rows by key. The grouped rows are then reduced to one row per group by a selector, by a locale
 * pick, or by taking the first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Threading;
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Shared;
using RENVADEX.Shared.Utilities.Logging;
using UI;
using UI.Collections;

namespace RENVADEX.Outlook.Providers
{
    public class DynamicProvider : BaseProvider, ISuggestionProvider, ICoreProvider
    {
        /// <summary>
        /// Fills target page by page from the web service, or from the cache, and calls
        /// publishCallback when done or cancelled; blank qual or a param that is not an
        /// RenvadexProvider does nothing.
        /// </summary>
        public void GetSuggestions(
            CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher,
            ObservableRangeCollection<object> target,
            string qual, string filter, int MinLength, object param, bool merge, bool limitSize, object sourceLock, Action<bool, bool> publishCallback, Func<object, IItemWrapper> factory)
        {
            if (String.IsNullOrWhiteSpace(qual))
            {
                return;
            }
            var providerDef = param as RenvadexProvider;
            if (providerDef == null)
            {
                return;
            }

            bool hasMulti = false;
            // A numbered placeholder such as {0} means the query depends on the filter, so cached
            // rows alone cannot answer it and the server is still queried after the cache is
            // merged in.
            if (Regex.IsMatch(qual, @"\{[0-9]+\}"))
            {
                hasMulti = true;
            }

            // qual is a format string: 'Name' LIKE "{0}%" with filter ab gives 'Name' LIKE "ab%"; a
            // double quote in the filter is doubled, as in an AR string. Braces without a number
            // make String.Format throw.
            var formattedQual = String.Format(qual, filter?.Replace("\"", "\"\""));
            // The same comparer is passed to MergeIn, used to group rows, and stored with the
            // cache entry, so duplicates are judged the same way at every stage.
            var comparer = GetDistinctComparer(providerDef);

            // The key uses the raw qual, not formattedQual, so every filter typed against the same
            // template shares one cache entry.
            var baseKey = providerDef.ProviderName + qual;

            if (providerDef.Cache)
            {
                try
                {
                    // A cancellation raised while merging cached rows is swallowed here. The
                    // cancellation check at the top of the paging loop then returns before any web
                    // call is made.
                    MergeIn(ct, dispatcher, merge, target, GetFromCache(baseKey), comparer, sourceLock, factory);
                    if (!hasMulti)
                    {
                        DoCallback(ct, publishCallback, dispatcher, merge);
                        return;
                    }
                }
                catch (OperationCanceledException) { }
            }
            var start = 0;
            // end is the page size sent to the service, never below 10. For example, QuerySize 0
            // gives 10 and QuerySize 25 gives 25.
            var end = Math.Max(10, providerDef.QuerySize);
            var limit = int.MaxValue;
            if (limitSize)
            {
                limit = providerDef.SearchLimit;
                // With a SearchLimit of 60 and a QuerySize of 25, pages start at 0, 25 and 50.
                // After the third page start is 75, which is not below 60, so the loop stops. Up
                // to 75 rows may therefore be fetched.
                end = Math.Min(end, limit);
            }
            // Selected or localized rows must see every page before grouping, because rows for one
            // key can span pages. Such results are only merged after the loop.
            bool isSelect = GetSelector(providerDef, out Func<Object, object> selector) || providerDef.Localize;

            IEnumerable<object> results = null;
            IEnumerable<object> allResults = null;
            do
            {
                // Returning here skips both the cache write and the publish callback.
                if (ct.IsCancellationRequested) { return; }

                try
                {
                    // The service receives the formatted query, the row offset and the page size,
                    // each as a string. A reply that is not an IEnumerable<object> becomes null,
                    // which ends the loop.
                    results = Globals.CurrentServer.InvokeWebService(Helpers.GetCredentialProxy(getHandle), providerDef.WebService, providerDef.WebOperationName, new object[] { formattedQual, start.ToString(), end.ToString() }) as IEnumerable<object>;
                }
                catch (Exception ex)
                {
                    // The failure is logged with the provider name and raw query and then
                    // propagates to the caller. Pages already merged into target stay there.
                    Logger.WriteExtended(LogLevel.Warning, providerDef?.ProviderName + ", Qual: " + qual, ex);
                    throw ex;
                }

                if (allResults == null)
                {
                    allResults = results;
                }
                else
                {
                    if (results != null && results.Any())
                    {
                        // Union drops rows equal under default object equality, not under the
                        // provider comparer. Key-level duplicates are handled later by grouping or
                        // by MergeIn.
                        allResults = allResults.Union(results);
                    }
                }

                //don't merge select statements until all pages have been retrieved
                if (!isSelect)
                {
                    // Only the first page uses the caller's merge flag. Every later page passes
                    // true so it is merged alongside the rows earlier pages put in target.
                    MergeIn(ct, dispatcher, start == 0 ? merge : true, target, results, comparer, sourceLock, factory);
                }

                start += end;

            } while (results != null && results.Count() == end && start < limit);

            if (isSelect)
            {
                //join the results and select local locale
                if (allResults?.Any() == true)
                {
                    if (selector == null)
                    {
                        if (providerDef.Localize)
                        {
                            // The runtime type of the first row is what GetLocale is given to pick
                            // the locale, so all rows are assumed to share that type.
                            var bufferItemType = allResults.First().GetType();
                            if (GetKeySelector(providerDef, out Func<object, object> keySel))
                            {
                                // Rows with the same key, typically one per language, fall into
                                // one group. GetLocaleOrDefault then reduces each group to the row
                                // for the current locale, or to providerDef.Locale when that is
                                // missing.
                                allResults = allResults.GroupBy(providerDef.KeySelector)
                                                       .Select(item => item.GetLocaleOrDefault(GetLocale(param, bufferItemType), providerDef.Locale));
                            }
                            else
                            {
                                allResults = allResults.GroupBy(item => item, comparer)
                                                       .Select(item => item.GetLocaleOrDefault(GetLocale(param, bufferItemType), providerDef.Locale));
                            }
                        }
                        else
                        {
                            if (GetKeySelector(providerDef, out Func<object, object> keySel))
                            {
                                allResults = allResults.GroupBy(providerDef.KeySelector)
                                                       .FirstOrDefault();
                            }
                            else
                            {
                                allResults = allResults.GroupBy(item => item, comparer)
                                                       .FirstOrDefault();
                            }
                        }
                    }
                    else
                    {
                        if (GetKeySelector(providerDef, out Func<object, object> keySel))
                        {
                            allResults = allResults.GroupBy(providerDef.KeySelector)
                                                   .Select(selector);
                        }
                        else
                        {
                            allResults = allResults.GroupBy(item => item, comparer)
                                                   .Select(selector);
                        }
                    }
                }
                // The grouped rows are merged once with the caller's own merge flag, unlike the
                // paged path above.
                MergeIn(ct, dispatcher, merge, target, allResults, comparer, sourceLock, factory);
            }
            if (providerDef.Cache)
            {
                // The cache stores the accumulated pages, after grouping when the definition
                // selects or localizes, so a later call with the same key can skip the server.
                Cache(baseKey, allResults, comparer);
            }
            DoCallback(ct, publishCallback, dispatcher, merge);
        }

        /// <summary>
        /// Resolves one item for an exact query. The result is the cached first item when caching
        /// is on, otherwise the first row of a single web page, after the same grouping rules as
        /// the list methods.
        /// </summary>
        public object GetItem(
            CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher,
            string qual, object param, Func<object, IItemWrapper> factory)
        {
            var providerDef = param as RenvadexProvider;
            if (providerDef == null)
            {
                return null;
            }
            var comparer = GetDistinctComparer(providerDef);

            var baseKey = providerDef.ProviderName + qual;
            if (providerDef.Cache)
            {
                try
                {
                    // With caching on, the cached result is returned even when it is null. Only a
                    // cancellation during the cache read falls through to the web call.
                    return GetFromCache(baseKey)?.FirstOrDefault();
                }
                catch (OperationCanceledException) { }
            }

            var start = 0;
            // A single request from offset 0 for max(1, QuerySize) rows. The qual is sent
            // unformatted, so it must already be a complete query.
            var end = Math.Max(1, providerDef.QuerySize);

            IEnumerable<object> results = null;
            try
            {
                results = Globals.CurrentServer.InvokeWebService(Helpers.GetCredentialProxy(getHandle), providerDef.WebService, providerDef.WebOperationName, new object[] { qual, start.ToString(), end.ToString() }) as IEnumerable<object>;
            }
            catch (Exception ex)
            {
                Logger.WriteExtended(LogLevel.Warning, providerDef?.ProviderName + ", Qual: " + qual, ex);
                throw ex;
            }
            if (results?.Any() == true)
            {
                if (GetSelector(providerDef, out Func<object, object> selector))
                {
                    if (GetKeySelector(providerDef, out Func<object, object> keySel))
                    {
                        // The selector turns each key group into one result row. The first row of
                        // that result is what this method returns.
                        results = results.GroupBy(providerDef.KeySelector).Select(selector);
                    }
                    else
                    {
                        results = results.GroupBy(item => item, comparer).Select(selector);
                    }
                }
                else
                {
                    if (providerDef.Localize)
                    {
                        var bufferItemType = results.First().GetType();
                        if (GetKeySelector(providerDef, out Func<object, object> keySel))
                        {
                            results = results.GroupBy(providerDef.KeySelector)
                                             .Select(item => item.GetLocaleOrDefault(GetLocale(param, bufferItemType), providerDef.Locale));
                        }
                        else
                        {
                            results = results.GroupBy(item => item, comparer)
                                             .Select(item => item.GetLocaleOrDefault(GetLocale(param, bufferItemType), providerDef.Locale));
                        }
                    }
                    else
                    {
                        if (GetKeySelector(providerDef, out Func<object, object> keySel))
                        {
                            // FirstOrDefault here yields the first group itself, whose rows become
                            // results. The method then returns that group's first row.
                            results = results.GroupBy(providerDef.KeySelector).FirstOrDefault();
                        }
                        else
                        {
                            results = results.GroupBy(item => item, comparer).FirstOrDefault();
                        }
                    }
                }
            }
            //add to cache if applicable
            if (providerDef.Cache)
            {
                // The processed rows are cached even when the reply was null or empty.
                Cache(baseKey, results, comparer);
            }
            if (results == null)
            {
                return null;
            }
            return results.FirstOrDefault();
        }

        /// <summary>
        /// Pages through the service from start until end rows, a short page, or cancellation, then
        /// reduces the rows to one per key. The comparer used is handed back so the caller can
        /// deduplicate the same way.
        /// </summary>
        public IEnumerable<object> GetItemList(CancellationToken ct, GetCredentialProxy credential, object provider, string qual, int start, int end, out IEqualityComparer<object> comparer)
        {
            // The comparer stays null on the two early returns, so callers must handle a null
            // comparer as well as a null list.
            comparer = null;
            if (String.IsNullOrWhiteSpace(qual))
            {
                return null;
            }

            var providerDef = provider as RenvadexProvider;
            if (providerDef == null)
            {
                return null;
            }

            comparer = GetDistinctComparer(providerDef);

            var baseKey = providerDef.ProviderName + qual;

            if (providerDef.Cache)
            {
                try
                {
                    // A cached list is returned as is, whatever start and end ask for.
                    return GetFromCache(baseKey);
                }
                catch (OperationCanceledException) { }
            }

            var cs = start;
            var ci = Math.Max(10, providerDef.QuerySize);
            var ce = end;
            // Example: start 0, end 35 and QuerySize 0 give a page size of 10. Pages are requested
            // at offsets 0, 10, 20 and 30, and after the fourth page cs is 40, so the loop ends.
            ci = Math.Min(ci, ce);

            IEnumerable<object> results = null;
            IEnumerable<object> allResults = null;
            do
            {
                // Cancellation discards every page fetched so far and returns null instead of a
                // partial list.
                if (ct.IsCancellationRequested) { return null; }

                try
                {
                    results = Globals.CurrentServer.InvokeWebService(credential, providerDef.WebService, providerDef.WebOperationName, new object[] { qual, cs.ToString(), ci.ToString() }) as IEnumerable<object>;
                }
                catch (Exception ex)
                {
                    Logger.WriteExtended(LogLevel.Warning, providerDef?.ProviderName + ", Qual: " + qual, ex);
                    throw ex;
                }

                if (allResults == null)
                {
                    allResults = results;
                }
                else
                {
                    if (results != null && results.Any())
                    {
                        // An empty or null page leaves the accumulated rows untouched. A null page
                        // also ends the loop.
                        allResults = allResults.Union(results);
                    }
                }
                cs += ci;

            } while (results != null && results.Count() == ci && cs < ce);

            if (allResults?.Any() == true)
            {
                if (GetSelector(providerDef, out Func<object, object> selector))
                {
                    if (GetKeySelector(providerDef, out Func<object, object> selector2))
                    {
                        allResults = allResults.GroupBy(providerDef.KeySelector)
                                               .Select(selector);
                    }
                    else
                    {
                        allResults = allResults.GroupBy(item => item, comparer)
                                               .Select(selector);
                    }
                }
                else
                {
                    if (providerDef.Localize)
                    {
                        var bufferItemType = allResults.First().GetType();
                        if (GetKeySelector(providerDef, out Func<object, object> selector2))
                        {
                            allResults = allResults.GroupBy(providerDef.KeySelector)
                                                   .Select(item => item.GetLocaleOrDefault(GetLocale(provider, bufferItemType), providerDef.Locale));
                        }
                        else
                        {
                            allResults = allResults.GroupBy(item => item, comparer)
                                                   .Select(item => item.GetLocaleOrDefault(GetLocale(provider, bufferItemType), providerDef.Locale));
                        }
                    }
                    else
                    {
                        if (GetKeySelector(providerDef, out Func<object, object> selector3))
                        {
                            // Without a selector or localization, rows are made distinct by key,
                            // keeping the first row seen for each key.
                            allResults = allResults.GroupBy(providerDef.KeySelector)
                                                   .Select(item => item.First());
                        }
                        else
                        {
                            allResults = allResults.GroupBy(item => item, comparer)
                                                   .Select(item => item.First());
                        }
                    }
                }
            }
            //add to cache if applicable
            if (providerDef.Cache)
            {
                Cache(baseKey, allResults, comparer);
            }
            // A null result means the service returned nothing usable on the first page.
            return allResults;
        }
    }
}
