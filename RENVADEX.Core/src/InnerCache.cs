/*
 * Caches values of type T by string key, fills missing entries through loader delegates supplied
 * by the caller, and calls Parent.Invalidate after each change unless IsVolatile is set. Every
 * synchronous member guards the dictionary with one ReaderWriterLockSlim. The loading overloads
 * take an upgradeable read lock, so a key check and its load run as one step. GetValuesAsync
 * instead queues its callers on an AsyncLock, holds the reader-writer lock only while it touches
 * the dictionary, and checks the key again before storing. The dictionary and the full-fetch flag
 * are data members, and OnDeserialized rebuilds both locks.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Nito.AsyncEx;
using System.Threading.Tasks;

namespace RENVADEX.Core {
    #region InnerCache
    /// <summary>
    /// Keyed store with on-demand loading. The sync members share a ReaderWriterLockSlim.
    /// GetValuesAsync also uses an AsyncLock and takes the ReaderWriterLockSlim only between awaits,
    /// because ReaderWriterLockSlim is thread-affine and cannot be held across an await.
    /// </summary>
    [DataContract]
    public class InnerCache<T, TDerived> where TDerived : CacheBase<TDerived> {
        #region Private fields
        /// <summary>
        /// Shared by every synchronous member; only one thread can hold its upgradeable read lock
        /// at a time, so two callers cannot both load the same missing key.
        /// </summary>
        private ReaderWriterLockSlim _cacheLock;
        /// <summary>
        /// Used only by GetValuesAsync, so synchronous members can still change the dictionary
        /// while an async load is being awaited.
        /// </summary>
        private AsyncLock _asyncLock;

        [DataMember]
        private Dictionary<string, T> _innerCache { get; set; }
        [DataMember]
        private bool _fullyFetched {
            get; set;
        }
        #endregion

        #region Public properties
        public TDerived Parent { get; set; }

        /// <summary>
        /// When true, changes skip Parent.Invalidate; when false, Parent must be set before any
        /// change, since every write path dereferences it.
        /// </summary>
        public bool IsVolatile { get; set; }
        #endregion

        #region Constructors
        public InnerCache() : this(null, false) { }

        public InnerCache(TDerived parent) : this(parent, false) { }

        public InnerCache(bool isVolatile) : this(null, isVolatile) { }
        
        public InnerCache(TDerived parent, bool isVolatile) {
            Parent = parent;
            IsVolatile = isVolatile;
            _cacheLock = new ReaderWriterLockSlim();
            _asyncLock = new AsyncLock();
            _innerCache = new Dictionary<string, T>();
        }
        #endregion
        #region Serialization
        [OnDeserialized]
        public void OnDeserialized(StreamingContext ctx) {
            // DataContractSerializer does not run constructors, so the locks, which are not data
            // members, would be null here; they are recreated, and a missing dictionary is
            // replaced with an empty one.
            _cacheLock = new ReaderWriterLockSlim();
            _asyncLock = new AsyncLock();
            if (_innerCache == null) {
                _innerCache = new Dictionary<string, T>();
            }
        }
        #endregion
        public void Add(string key, T value) {
            _cacheLock.EnterWriteLock();
            try {
                // Blank or whitespace keys are ignored without error and do not invalidate the
                // parent.
                if (!string.IsNullOrWhiteSpace(key)) {
                    if (_innerCache.ContainsKey(key)) {
                        _innerCache[key] = value;
                    } else {
                        _innerCache.Add(key, value);
                    }
                    if (!IsVolatile) {
                        this.Parent.Invalidate();
                    }
                }
            } finally {
                _cacheLock.ExitWriteLock();
            }
        }

        public void Remove(string key) {
            _cacheLock.EnterWriteLock();
            try {
                if (!string.IsNullOrWhiteSpace(key)) {
                    if (_innerCache.ContainsKey(key)) {
                        _innerCache.Remove(key);
                    }
                    if (!IsVolatile) {
                        this.Parent.Invalidate();
                    }
                }
            } finally {
                _cacheLock.ExitWriteLock();
            }
        }

        public T GetValues(string key) {
            _cacheLock.EnterReadLock();
            try {
                // A null key makes ContainsKey throw ArgumentNullException; an absent key yields
                // default(T), which the caller cannot tell apart from a stored default.
                return _innerCache.ContainsKey(key) ? _innerCache[key] : default(T);
            } finally {
                _cacheLock.ExitReadLock();
            }
        }

        public T[] GetValues() {
            _cacheLock.EnterReadLock();
            try {
                // Returns null, not an empty array, when nothing is cached.
                if (_innerCache == null || !_innerCache.Any()) {
                    return null;
                }
                return _innerCache.Values.ToArray();
            } finally {
                _cacheLock.ExitReadLock();
            }

        }

        public T GetValues(string key, Func<T> GetValuesProxy) {
            // Upgradeable mode lets plain readers run alongside it but admits only one upgradeable
            // holder, so the miss check and the load cannot interleave with another loader; the
            // proxy runs while the write lock is held.
            _cacheLock.EnterUpgradeableReadLock();
            try {
                if (!_innerCache.ContainsKey(key)) {
                    _cacheLock.EnterWriteLock();
                    try {
                        _innerCache.Add(key, GetValuesProxy());
                        if (!IsVolatile) {
                            this.Parent.Invalidate();
                        }
                    } finally {
                        _cacheLock.ExitWriteLock();
                    }
                }
                return _innerCache[key];
            } finally {
                _cacheLock.ExitUpgradeableReadLock();
            }
        }

        public async Task<T> GetValuesAsync(string key, Func<Task<T>> GetValuesProxy) {
            // Held across the awaited proxy, so only one async load runs at a time.
            using (await _asyncLock.LockAsync()) {
                _cacheLock.EnterReadLock();
                try {
                    if (_innerCache.ContainsKey(key)) {
                        return _innerCache[key];
                    }
                } finally {
                    _cacheLock.ExitReadLock();
                }
                // Runs with no reader-writer lock held, because that lock is thread-affine and the
                // continuation may resume on another thread.
                var loaded = await GetValuesProxy().ConfigureAwait(false);
                _cacheLock.EnterWriteLock();
                try {
                    // A synchronous Add or loader may have stored the key during the await; the
                    // existing value then wins and the loaded one is discarded.
                    if (!_innerCache.ContainsKey(key)) {
                        _innerCache.Add(key, loaded);
                        if (!IsVolatile) {
                            this.Parent.Invalidate();
                        }
                    }
                    return _innerCache[key];
                } finally {
                    _cacheLock.ExitWriteLock();
                }
            }
        }

        public T[] GetValues(string[] keys, Func<IEnumerable<KeyValuePair<string, T>>> GetValuesProxy) {
            _cacheLock.EnterUpgradeableReadLock();
            try {
                // Null keys means load everything. Example: keys [a, b] with only a cached leaves
                // [b], so the proxy runs; with both cached the sequence is empty and the proxy is
                // skipped.
                var keysLookup = keys?.Where(k => !_innerCache.ContainsKey(k));
                if ((keysLookup == null && !_fullyFetched) || (keysLookup != null && keysLookup.Any())) {
                    _cacheLock.EnterWriteLock();
                    try {
                        var values = GetValuesProxy();
                        // The proxy result is merged, overwriting existing keys, and may contain
                        // keys beyond those requested.
                        if (values != null && values.Any()) {
                            values.ToList().ForEach(pair => {
                                if (_innerCache.ContainsKey(pair.Key)) {
                                    _innerCache[pair.Key] = pair.Value;
                                } else {
                                    _innerCache.Add(pair.Key, pair.Value);
                                }
                            });
                        }
                        if (keysLookup == null) {
                            _fullyFetched = true;
                        }
                        if (!IsVolatile) {
                            this.Parent.Invalidate();
                        }
                    } finally {
                        _cacheLock.ExitWriteLock();
                    }
                }
                // Requested keys still missing after the merge are dropped, so the result can be
                // shorter than keys; it follows the order of keys.
                return keys == null ? _innerCache.Values.ToArray() : keys.Where(_innerCache.ContainsKey).Select(x => _innerCache[x]).ToArray();
            } finally {
                _cacheLock.ExitUpgradeableReadLock();
            }
        }

        public T[] GetValues(Func<IEnumerable<KeyValuePair<string, T>>> GetValuesProxy) {
            _cacheLock.EnterUpgradeableReadLock();
            try {
                // Loads only while the cache is empty; if the proxy returns nothing, the cache
                // stays empty and the next call invokes the proxy again.
                if (!_innerCache.Any()) {
                    _cacheLock.EnterWriteLock();
                    try {
                        var values = GetValuesProxy();
                        if (values != null && values.Any()) {
                            values.ToList().ForEach(pair => {
                                if (_innerCache.ContainsKey(pair.Key)) {
                                    _innerCache[pair.Key] = pair.Value;
                                } else {
                                    _innerCache.Add(pair.Key, pair.Value);
                                }
                            });                    
                        }
                        if (!IsVolatile) {
                            this.Parent.Invalidate();
                        }
                    } finally {
                        _cacheLock.ExitWriteLock();
                    }
                }
                return _innerCache.Values.ToArray();
            } finally {
                _cacheLock.ExitUpgradeableReadLock();
            }
        }

        public void Flush() {
            _cacheLock.EnterWriteLock();
            try {
                _innerCache.Clear();
                // Clearing the flag makes the next null-keys load call the proxy again; Flush does
                // not invalidate the parent.
                _fullyFetched = false;
            } finally {
                _cacheLock.ExitWriteLock();
            }
        }
    }
    #endregion
}
