/*
 * Supplies people search for a suggestion control through the SOAP server in
 * Globals.CurrentServer. GetSuggestions turns the typed filter into a server qualification and
 * fetches matching enabled people page by page. It merges each page into the shared target
 * collection and then signals completion through DoCallback. ItemFilter runs a similar match on
 * the client against people already loaded, and GetItem resolves a qualification to a single
 * person. PeopleComparer treats two people as equal when their Person_ID values are equal. It is
 * used both for merging and as the provider's equality comparer.
 */
using RENVADEX.Core;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Threading;
using UI;
using UI.Collections;

namespace RENVADEX.Outlook.Providers
{
    public class PeopleSuggestionProvider : BaseProvider, ISuggestionProvider
    {
        public void GetSuggestions(CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher,
            ObservableRangeCollection<object> target, string qual, string filter, int MinLength, object parameter,
            bool merge, bool limitSize, object sourceLock, Action<bool, bool> publishCallback,
            Func<object, IItemWrapper> factory)
        {
            // An empty filter, a filter shorter than MinLength, or a parameter that is not a
            // RenvadexProvider returns before any query, leaving target untouched and
            // publishCallback uncalled.
            if (String.IsNullOrEmpty(filter))
            {
                return;
            }

            if (filter.Length < MinLength)
            {
                return;
            }

            var provider = parameter as RenvadexProvider;
            if (provider == null)
            {
                return;
            }

            // Double quotes are doubled so the filter cannot end the quoted LIKE value early.
            // Without an "@", "%@" is appended so that e-mail and login match only before the @;
            // for example, "jdoe" gives LIKE "%jdoe%@%".
            var safeFilter = EscapeQualValue(filter);
            var filterStr = safeFilter.Contains("@") ? safeFilter : safeFilter + "%@";

            // Full Name gets one LIKE per space-separated word, joined with AND, so "john doe"
            // needs both words. Corporate ID uses the escaped filter without the "%@" suffix. A
            // non-blank caller qual is appended with AND.
            qual = $"'7' = \"Enabled\" AND ('Internet E-mail' LIKE \"%{filterStr}%\" OR 'Remedy Login ID' LIKE \"%{filterStr}%\" OR 'Corporate ID' LIKE \"%{safeFilter}%\" OR ({String.Join("AND", ((safeFilter.Split(' ')).ToList()).Select(s => $"'Full Name' LIKE \"%{s}%\""))}))" + (String.IsNullOrWhiteSpace(qual) ? String.Empty : "AND" + qual);


            PeopleLight[] people = null;
            var index = 0;

            // Page size is at least 10. The loop requests from index 0, then 10, 20 and so on
            // while full pages come back, and a short or null page ends it. A result of exactly 20
            // people therefore costs a third request.
            var MaxLimit = Math.Max(10, provider.QuerySize);
            do
            {
                try
                {
                    people = Globals.CurrentServer.GetPeopleLight(Helpers.GetCredentialProxy(getHandle), qual, index.ToString(), MaxLimit.ToString());
                }
                catch (Exception ex)
                {
                    Logger.WriteExtended(LogLevel.Error, $"{provider?.ProviderName}, Qual: {qual}", ex);
                    throw ex;
                }

                index += MaxLimit;
                // Each page is merged as soon as it arrives, so target fills in while later pages
                // are still being fetched.
                MergeIn(ct, dispatcher, merge, target, people, new PeopleComparer(), sourceLock, factory);
            } while (people != null &&
                     people.Count() == MaxLimit);

            DoCallback(ct, publishCallback, dispatcher, merge);
        }

        private static string EscapeQualValue(string value)
        {
            return value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Keeps only ASCII letters, digits, space, '.', '_', '-' and '@'; for example, "O'Brien,
        /// J." becomes "OBrien J.".
        /// </summary>
        public static string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') ||
                    c == '.' || c == '_' || c == ' ' || c == '-' || c == '@')
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Client-side match against an item already loaded. Without an "@", only the part before
        /// "@" of the e-mail and login is searched. The person fields and the filter are both
        /// lowercased, so the match ignores case.
        /// </summary>
        public override bool ItemFilter(object item, string filter, object parameter, MatchType matchType)
        {
            var p = item as PeopleLight;
            if (p == null)
                return false;

            // A null or whitespace filter matches nothing. Fields are checked in order, and the
            // first one that matches returns true.
            if (!string.IsNullOrWhiteSpace(filter))
            {
                filter = filter.ToLower();
                if (filter.Contains("@"))
                {
                    if (!string.IsNullOrWhiteSpace(p.Email) && p.Email.ToLower().Contains(filter))
                        return true;
                    if (!string.IsNullOrWhiteSpace(p.Login_ID) && p.Login_ID.ToLower().Contains(filter))
                        return true;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(p.Email) && p.Email.ToLower().Left("@").Contains(filter))
                        return true;
                    if (!string.IsNullOrWhiteSpace(p.Login_ID) && p.Login_ID.ToLower().Left("@").Contains(filter))
                        return true;
                }
                if (!string.IsNullOrWhiteSpace(p.First_Name) && p.First_Name.ToLower().Contains(filter))
                    return true;
                if (!string.IsNullOrWhiteSpace(p.Last_Name) && p.Last_Name.ToLower().Contains(filter))
                    return true;
                if (!string.IsNullOrWhiteSpace(p.Full_Name))
                {
                    // With a space, every word must occur somewhere in the full name, in any
                    // order, so "doe jo" matches "John Doe". The whole filter is still tried
                    // against the other fields.
                    if (filter.Contains(" "))
                    {
                        var lowerFullName = p.Full_Name.ToLower();
                        var MatchAllWords = true;
                        filter.Split(' ').ToList().ForEach(word =>
                        {
                            if (!lowerFullName.Contains(word)) { MatchAllWords = false; }
                        });
                        if (MatchAllWords) { return true; }
                    }
                    else if (p.Full_Name.ToLower().Contains(filter))
                        return true;
                }

                if (!String.IsNullOrWhiteSpace(p.Corporate_ID) && p.Corporate_ID.ToLower().Contains(filter))
                    return true;
            }

            return false;
        }

        public override System.Collections.Generic.IEqualityComparer<object> GetEqualityComparer(object parameter)
        {
            return new PeopleComparer();
        }

        public object GetItem(CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher, string qual,
            object param, Func<object, IItemWrapper> factory)
        {
            var provider = param as RenvadexProvider;
            if (provider == null)
            {
                return null;
            }

            PeopleLight[] people = null;
            var index = 0;
            // Only the first page is fetched, with a size of at least 1. A null result returns
            // null and more than one person throws. An empty array makes Single throw
            // InvalidOperationException.
            var MaxLimit = Math.Max(1, provider.QuerySize);
            try
            {
                people = Globals.CurrentServer.GetPeopleLight(Helpers.GetCredentialProxy(getHandle), qual, index.ToString(), MaxLimit.ToString());
            }
            catch (Exception ex)
            {
                Logger.WriteExtended(LogLevel.Error, $"{provider?.ProviderName}, Qual: {qual}", ex);
                throw ex;
            }

            if (people == null)
            {
                return null;
            }

            if (people.Count() > 1)
            {
                throw new Exception("Multiple Matches");
            }
            else
            {
                return people.Single();
            }
        }
    }

    /// <summary>
    /// Equality and hash both use Person_ID alone, so two records for the same person with
    /// different other fields count as one. Any object that is not a PeopleLight makes the casts
    /// throw.
    /// </summary>
    class PeopleComparer : IEqualityComparer<object>
    {
        public bool Equals(object x, object y)
        {
            return object.Equals(((PeopleLight)x).Person_ID, ((PeopleLight)y).Person_ID);
        }

        public int GetHashCode(object obj)
        {
            return ((PeopleLight)obj).Person_ID.GetHashCode();
        }
    }
}
