using System;
using System.Collections.Generic;

namespace RENVADEX.Shared.Collections
{
    /// <summary>
    /// A dictionary whose indexer gives a default for a missing key instead of throwing: null, or
    /// what the factory makes. Reading never adds the key.
    /// </summary>
    public class PassthruDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        private readonly Func<TValue> _defaultFactory;

        public PassthruDictionary()
        {
        }

        public PassthruDictionary(Func<TValue> defaultFactory)
        {
            _defaultFactory = defaultFactory;
        }

        public new TValue this[TKey key]
        {
            get
            {
                if (key != null && TryGetValue(key, out var value))
                    return value;
                return _defaultFactory != null ? _defaultFactory() : default(TValue);
            }
            set { base[key] = value; }
        }
    }
}
