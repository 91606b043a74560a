/*
 * Adds AddOrUpdate, which stores a value under a key and overwrites any existing entry where
 * Dictionary.Add would throw.
 */
using System.Collections.Generic;

namespace RENVADEX.Shared.Extensions
{
    public static class DictionaryExtensions
    {
        public static void AddOrUpdate<TKey, TValue>(this Dictionary<TKey, TValue> @this, TKey key, TValue value)
        {
            if (@this.ContainsKey(key))
            {
                @this[key] = value;
            }
            else
                @this.Add(key, value);
        }
    }
}
