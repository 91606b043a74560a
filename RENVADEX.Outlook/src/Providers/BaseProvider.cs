/*
 * Base class for providers that fetch, cache, filter and publish suggestion items. A shared static
 * cache is keyed first by the current server's GUID and then by a caller's key, and a "FlushCache"
 * message can drop one server's whole cache. Comparers, key and value accessors, selectors and
 * filter delegates are built from a RenvadexProvider definition the first time they are needed.
 * They are then stored on that definition, so every later call reuses them. Results reach the UI
 * in two steps: MergeIn adds or replaces items in a shared collection under two locks, then
 * DoCallback posts the publish callback to the dispatcher.
 */
using RENVADEX.Core;
using RENVADEX.Script.Internal;
using RENVADEX.Shared;
using RENVADEX.Shared.Collections;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NetOffice.OutlookApi.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Interop;
using System.Windows.Threading;
using UI;
using UI.Collections;
namespace RENVADEX.Outlook.Providers
{
	/// <summary>
	/// Instances share the static cache. Each instance has its own MergeLock.
	/// </summary>
	public abstract class BaseProvider
	{
		#region [====== Variables ======]
		/// <summary>
		/// Serializes MergeIn calls made on the same provider instance.
		/// </summary>
		protected object MergeLock = new object();
		#endregion

		#region ↑ [====== Cache ======] ↑
		/// <summary>
		/// cacheLock guards reading and writing the per-server sets. innerCacheLock guards only
		/// adding and removing whole server entries in innerCache.
		/// </summary>
		private static ReaderWriterLockSlim cacheLock = new ReaderWriterLockSlim();
		private static object innerCacheLock = new object();
		/// <summary>
		/// Maps a server GUID to that server's cache of key to item set. Entries are created lazily
		/// by SessionCache and removed by FlushCache messages.
		/// </summary>
		private static Dictionary<string, PassthruDictionary<string, HashSet<object>>> innerCache = new Dictionary<string, PassthruDictionary<string, HashSet<object>>>();
		static BaseProvider()
		{
			// Registered once per application domain, with innerCache itself as the recipient.
			GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<GalaSoft.MvvmLight.Messaging.NotificationMessage>(BaseProvider.innerCache, (Action<GalaSoft.MvvmLight.Messaging.NotificationMessage>)(msg =>
			{
				if (msg.Notification != "FlushCache")
					return;
				try
				{
					// The sender string is taken as a server GUID. The unlocked check avoids
					// taking the lock when nothing is cached, and the recheck inside the lock
					// avoids removing an entry twice.
					var serverKey = msg.Sender as string;
					if (serverKey != null && BaseProvider.innerCache.ContainsKey(serverKey))
						lock (BaseProvider.innerCacheLock)
							if (BaseProvider.innerCache.ContainsKey(serverKey))
								BaseProvider.innerCache.Remove(serverKey);
				}
				catch (Exception ex)
				{
					// Failures are logged rather than rethrown, so the messenger's dispatch is not
					// interrupted.
					RENVADEX.Shared.Utilities.Logging.Logger.Warning(ex);
				}
			}));
		}
		/// <summary>
		/// Returns the cache for Globals.CurrentServer, creating an empty one, built with a factory
		/// of empty HashSets, on first use.
		/// </summary>
		private PassthruDictionary<string, HashSet<object>> SessionCache
		{
			get
			{
				try
				{
					if ((Globals.CurrentServer == null) || String.IsNullOrWhiteSpace(Globals.CurrentServer.GUID))
						throw new InvalidServerException();

					// Double-checked creation, so concurrent first calls for the same server add
					// only one entry.
					if (!innerCache.ContainsKey(Globals.CurrentServer.GUID))
						lock (innerCacheLock)
							if (!innerCache.ContainsKey(Globals.CurrentServer.GUID))
								innerCache.Add(Globals.CurrentServer.GUID, new PassthruDictionary<string, HashSet<Object>>(() => new HashSet<Object>()));
					return innerCache[Globals.CurrentServer.GUID];
				}
				catch (Exception ex)
				{
					// Every failure, including the invalid-server case, surfaces as a general
					// Exception whose message carries the server name, GUID and cache, with the
					// original as inner exception.
					throw new Exception($"SessionCache not Ready:\r\n  Server.Name: {Globals.CurrentServer?.Name}\r\n  Server.GUID: {Globals.CurrentServer?.GUID}\r\n  Cache: {innerCache}", ex);
				}
			}
		}

		/// <summary>
		/// Returns true only for trimmed text beginning with the case-sensitive "PARSE", giving the
		/// block TextParser extracts between '(' and ')'. Blank input, other text or a parser
		/// exception yield false and a null expression, and the exception is logged.
		/// </summary>
		protected static bool Parse(string value, out string expression)
		{
			try
			{
				if (!String.IsNullOrWhiteSpace(value))
				{
					value = value.Trim();
					if (value.StartsWith("PARSE"))
					{
						var parser = new TextParser(value);
						parser.MoveTo('(');
						int p1, p2;
						expression = parser.ExtractBlock('(', ')', out p1, out p2);
						return true;
					}
				}
			}
			catch (Exception ex)
			{
				RENVADEX.Shared.Utilities.Logging.Logger.Warning(ex);
			}
			expression = null;
			return false;
		}

		/// <summary>
		/// A blank key and a cache miss both throw OperationCanceledException, so callers treat a
		/// miss as cancellation. A key stored as a null marker returns null. A found set returns a
		/// new list, so the caller can iterate it after the read lock is released.
		/// </summary>
		protected List<object> GetFromCache(string key)
		{
			if (String.IsNullOrWhiteSpace(key))
				throw new OperationCanceledException("Cache Key cannot be Null or Empty");

			// Fetched before entering the lock, so if SessionCache throws, no lock is left held.
			var cache = this.SessionCache;
			BaseProvider.cacheLock.EnterReadLock();
			try
			{
				if (cache.ContainsKey(key))
					return cache[key]?.ToList();
				throw new OperationCanceledException("Not in Cache");
			}
			finally
			{
				BaseProvider.cacheLock.ExitReadLock();
			}
		}

		/// <summary>
		/// Adds items to the key's set, so repeats collapse under default equality. For example,
		/// caching [a,b] and then [b,c] leaves {a,b,c}. With a null or empty dataSet and cacheNull,
		/// a null marker is stored only if the key is absent, so existing data is never wiped.
		/// </summary>
		protected void Cache(string key, IEnumerable<object> dataSet, bool cacheNull)
		{
			if (String.IsNullOrWhiteSpace(key))
				throw new OperationCanceledException("Cache Key cannot be Null or Empty");

			var cache = this.SessionCache;
			BaseProvider.cacheLock.EnterWriteLock();
			try
			{
				if ((dataSet != null) && dataSet.Any())
				{
					// A null marker left by an earlier empty result is replaced by a real set once
					// data arrives.
					if (!cache.ContainsKey(key) || (cache[key] == null))
						cache[key] = new HashSet<object>();
					foreach (var data in dataSet)
						cache[key].Add(data);
				}
				else if (cacheNull && !cache.ContainsKey(key))
					cache[key] = null;
			}
			finally
			{
				BaseProvider.cacheLock.ExitWriteLock();
			}
		}

		/// <summary>
		/// The comparer is used only when this call creates the set. A set that already exists
		/// keeps whatever comparer it was built with.
		/// </summary>
		protected void Cache(string key, IEnumerable<object> dataSet, IEqualityComparer<object> comparer, bool cacheNull = false)
		{
			if (String.IsNullOrWhiteSpace(key))
				throw new OperationCanceledException("Cache Key cannot be Null or Empty");

			var cache = this.SessionCache;
			BaseProvider.cacheLock.EnterWriteLock();
			try
			{
				if ((dataSet != null) && dataSet.Any())
				{
					if (!cache.ContainsKey(key) || (cache[key] == null))
						cache[key] = new HashSet<object>(comparer);
					foreach (var data in dataSet)
						cache[key].Add(data);
				}
				else if (cacheNull && !cache.ContainsKey(key))
					cache[key] = null;
			}
			finally
			{
				BaseProvider.cacheLock.ExitWriteLock();
			}
		}
		#endregion

		/// <summary>
		/// Group members come first, then sort members, one per line, with duplicates dropped and
		/// the first occurrence kept. For example, GroupMember "Dept" and SortBy "Dept\nName" give
		/// ["Dept","Name"]. Returns null when the parameter is not a definition or both fields are
		/// blank.
		/// </summary>
		public virtual List<string> GetSortDescriptions(object parameter)
		{
			var providerDef = parameter as RenvadexProvider;
			if ((providerDef == null) || (String.IsNullOrWhiteSpace(providerDef.SortBy) && String.IsNullOrWhiteSpace(providerDef.GroupMember)))
				return null;
			return (providerDef.GroupMember + "\r\n" + providerDef.SortBy).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToList();
		}

		/// <summary>
		/// One group member per line. Returns null when the parameter is not a definition or
		/// GroupMember is blank.
		/// </summary>
		public virtual List<string> GetGroupDescriptions(object parameter)
		{
			var providerDef = parameter as RenvadexProvider;
			if ((providerDef == null) || (String.IsNullOrWhiteSpace(providerDef.GroupMember)))
				return null;
			return providerDef.GroupMember.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
		}

		/// <summary>
		/// The MemberComparer on KeyMember is created once and stored on the definition, so later
		/// calls get the same instance.
		/// </summary>
		public virtual IEqualityComparer<Object> GetEqualityComparer(object parameter)
		{
			var providerDef = parameter as RenvadexProvider;
			if (providerDef == null)
				return EqualityComparer<Object>.Default;
			if (providerDef.Comparer == null)
				providerDef.Comparer = new MemberComparer(providerDef.KeyMember);
			return providerDef.Comparer;
		}

		/// <summary>
		/// Not virtual. The SortComparer built from SortBy is cached on the definition like the
		/// equality comparer.
		/// </summary>
		public IComparer GetSortComparer(object parameter)
		{
			var providerDef = parameter as RenvadexProvider;
			if (providerDef == null)
				return Comparer<Object>.Default;
			if (providerDef.SortComparer == null)
				providerDef.SortComparer = new SortComparer(providerDef.SortBy);
			return providerDef.SortComparer;
		}

		/// <summary>
		/// Falls back to the key-based equality comparer when no DistinctMember is set.
		/// </summary>
		public virtual IEqualityComparer<Object> GetDistinctComparer(object parameter)
		{
			var providerDef = parameter as RenvadexProvider;
			if (providerDef == null)
				return EqualityComparer<Object>.Default;
			if (String.IsNullOrWhiteSpace(providerDef.DistinctMember))
				return GetEqualityComparer(parameter);
			if (providerDef.DistinctComparer == null)
				providerDef.DistinctComparer = new MemberComparer(providerDef.DistinctMember);
			return providerDef.DistinctComparer;
		}

		#region ↑↑ [====== Extended Expression Parser ======] ↓↓
		/// <summary>
		/// Compiles and runs script text with Roslyn against the listed references and imports. The
		/// caller blocks on task.Result, so script errors arrive wrapped in an AggregateException.
		/// The script must evaluate to T, for example a lambda text for Func&lt;object, object&gt;.
		/// </summary>
		protected T Build<T>(string expression)
		{
			var scriptOptions = ScriptOptions.Default
				.AddReferences(typeof(DataSource).Assembly,
					typeof(System.Dynamic.ExpandoObject).Assembly,
					typeof(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException).Assembly,
					typeof(System.Runtime.CompilerServices.DynamicAttribute).Assembly,
					typeof(Enumerable).Assembly,
					typeof(IEnumerable).Assembly,
					typeof(List<string>).Assembly)
				.AddImports("System")
				.AddImports("System.Linq")
				.AddImports("System.Dynamic")
				.AddImports("RENVADEX.Script.Internal")
				.AddImports("System.Collections")
				.AddImports("System.Collections.Generic");
			var task = CSharpScript.EvaluateAsync<T>(
				expression,
				scriptOptions);
			return task.Result;
		}

		/// <summary>
		/// Builds the selector once and stores it on the definition. If compilation fails, the
		/// failure is logged and the expression is cleared, so later calls return false without
		/// trying to compile again.
		/// </summary>
		public virtual bool GetKeySelector(RenvadexProvider providerDef, out Func<object, object> keySelector)
		{
			if (providerDef?.KeySelectorExpression != null)
			{
				if (providerDef.KeySelector == null)
				{
					try
					{
						providerDef.KeySelector = Build<Func<object, object>>(providerDef.KeySelectorExpression);
					}
					catch (Exception ex)
					{
						var inner = new PrivateInnerException($"Unable to complile KeySelector Expression from '{providerDef.ProviderName}'", ex);
						RENVADEX.Shared.Utilities.Logging.Logger.WriteExtended(RENVADEX.Shared.Utilities.Logging.LogLevel.Error, providerDef.KeySelectorExpression, inner);
						providerDef.KeySelectorExpression = null;
					}
				}
				keySelector = providerDef.KeySelector;
				return keySelector != null;
			}
			keySelector = null;
			return false;
		}

		/// <summary>
		/// Same caching and failure handling as GetKeySelector, using SelectorExpression and
		/// Selector.
		/// </summary>
		public virtual bool GetSelector(RenvadexProvider providerDef, out Func<object, object> selector)
		{
			if (providerDef?.SelectorExpression != null)
			{
				if (providerDef.Selector == null)
				{
					try
					{
						providerDef.Selector = Build<Func<object, object>>(providerDef.SelectorExpression);
					}
					catch (Exception ex)
					{
						var inner = new PrivateInnerException($"Unable to complile Selector Expression from '{providerDef.ProviderName}'", ex);
						RENVADEX.Shared.Utilities.Logging.Logger.WriteExtended(RENVADEX.Shared.Utilities.Logging.LogLevel.Error, providerDef.SelectorExpression, inner);
						providerDef.SelectorExpression = null;
					}
				}
				selector = providerDef.Selector;
				return selector != null;
			}
			selector = null;
			return false;
		}

		/// <summary>
		/// Unwraps IItemWrapper items. The KeyMember accessor is compiled against the runtime type
		/// of the first item seen, so later items are cast to that type.
		/// </summary>
		public virtual object GetKey(object parameter, object item)
		{
			var wrapper = item as IItemWrapper;
			if (wrapper != null)
				item = wrapper.WrappedItem;
			if (item == null)
				return null;
			var providerDef = parameter as RenvadexProvider;
			if (providerDef != null)
			{
				if (providerDef.GetKeyDelegate == null)
				{
					try
					{
						if (String.IsNullOrWhiteSpace(providerDef.KeyMember))
							throw new Exception($"Provider '{providerDef.ProviderName}' is not having any defined KEY member");

						providerDef.GetKeyDelegate = CompilePropertyAccessor<Object>(providerDef.KeyMember, item.GetType());
					}
					catch (Exception ex)
					{
						RENVADEX.Shared.Utilities.Logging.Logger.Error(ex);
						// A stub returning null is stored before the exception is rethrown with
						// its stack kept, so only the first call throws and later calls return
						// null.
						providerDef.GetKeyDelegate = (o => null);
						ExceptionDispatchInfo.Capture(ex).Throw();
					}
				}

				if (providerDef.GetKeyDelegate == null)
					return null;
				return providerDef.GetKeyDelegate(item);
			}
			return null;
		}

		/// <summary>
		/// Same flow as GetKey for ValueMember, except that the failure is logged as a warning.
		/// </summary>
		public virtual object GetValue(object parameter, object item)
		{
			var wrapper = item as IItemWrapper;
			if (wrapper != null)
				item = wrapper.WrappedItem;
			if (item == null)
				return null;
			var providerDef = parameter as RenvadexProvider;
			if (providerDef != null)
			{
				if (providerDef.GetValueDelegate == null)
				{
					try
					{
						if (String.IsNullOrWhiteSpace(providerDef.ValueMember))
							throw new Exception($"Provider '{providerDef.ProviderName}' is not having any defined VALUE member");

						providerDef.GetValueDelegate = CompilePropertyAccessor<Object>(providerDef.ValueMember, item.GetType());
					}
					catch (Exception ex)
					{
						RENVADEX.Shared.Utilities.Logging.Logger.Warning(ex);
						providerDef.GetValueDelegate = (o => null);
						ExceptionDispatchInfo.Capture(ex).Throw();
					}
				}

				if (providerDef.GetValueDelegate == null)
					return null;
				return providerDef.GetValueDelegate(item);
			}
			return null;
		}

		/// <summary>
		/// Returns a cached accessor for a property named "Locale" on the given type. Returns null
		/// when the parameter is not a definition.
		/// </summary>
		public virtual Func<object, string> GetLocale(object parameter, Type type)
		{
			var providerDef = parameter as RenvadexProvider;
			if (providerDef != null)
			{
				if (providerDef.GetLocale == null)
				{
					try
					{
						providerDef.GetLocale = CompilePropertyAccessor<string>("Locale", type);
					}
					catch (Exception ex)
					{
						RENVADEX.Shared.Utilities.Logging.Logger.Error(ex);
						providerDef.GetLocale = (o => null);
						ExceptionDispatchInfo.Capture(ex).Throw();
					}
				}
				return providerDef.GetLocale;
			}
			return null;
		}

		/// <summary>
		/// Builds obj =&gt; (TResult)((type)obj).key. Expression.Property throws ArgumentException
		/// when the type has no such property, which the callers above catch and cache as a stub.
		/// </summary>
		private Func<object, TResult> CompilePropertyAccessor<TResult>(string key, Type type)
		{
			ParameterExpression item = Expression.Parameter(typeof(object), "obj");
			return Expression.Lambda<Func<object, TResult>>(
				Expression.Convert(Expression.Property(Expression.Convert(item, type), key), typeof(TResult)), item)
				.Compile();
		}

		/// <summary>
		/// Passes an item (returns true) when there is no definition, the item is null, or no
		/// Filter text is defined. Otherwise the delegate is built once from the first item's
		/// runtime type.
		/// </summary>
		public virtual bool ItemFilter(object item, string filter, object parameter, UI.MatchType matchType)
		{
			var wrapper = item as IItemWrapper;
			if (wrapper != null)
				item = wrapper.WrappedItem;
			var providerDef = parameter as RenvadexProvider;
			if (providerDef == null || item == null)
				return true;

			if (providerDef.FilterDelegate == null && !String.IsNullOrWhiteSpace(providerDef.Filter))
			{
				try
				{
					providerDef.FilterDelegate = GetFilterDelegate(providerDef.Filter, item.GetType());
				}
				catch (Exception ex)
				{
					RENVADEX.Shared.Utilities.Logging.Logger.Error(ex);
					// After a build failure, a pass-all delegate is stored and the exception is
					// rethrown this one time only.
					providerDef.FilterDelegate = new Func<object, string, UI.MatchType, bool>((object i, string f, UI.MatchType m) => true);
					ExceptionDispatchInfo.Capture(ex).Throw();
				}
			}
			if (providerDef.FilterDelegate == null)
				return true;
			return ((Func<object, string, UI.MatchType, bool>)providerDef.FilterDelegate)(item, filter, matchType);
		}

		/// <summary>
		/// The Filter text lists property names, one per line. A single name uses singleDel on that
		/// value, and several names use multiDel on an array of their values.
		/// </summary>
		protected virtual Func<object, string, UI.MatchType, bool> GetFilterDelegate(string filter, Type type)
		{
			if (String.IsNullOrWhiteSpace(filter) || type == null)
				return null;

			var properties = filter.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
			ParameterExpression item = Expression.Parameter(typeof(object), "obj");
			ParameterExpression paramFilter = Expression.Parameter(typeof(string), "filter");
			ParameterExpression paramMatch = Expression.Parameter(typeof(UI.MatchType), "matchType");


			// A blank filter matches everything, and non-string values never match. Exact is a
			// case-sensitive equality. Leading needs the filter at the start or after whitespace,
			// ignoring case. Otherwise every space-separated word must occur. For example, "John
			// Smith" with Leading "sm" matches, and with the words "jo sm" matches.
			Func<object, string, UI.MatchType, bool> singleDel = (value, f, matchType) => {
				if (String.IsNullOrWhiteSpace(f))
					return true;

				if (value is string)
				{
					var s = (string)value;
					if (matchType == UI.MatchType.Exact)
						return String.Equals(s, f);
					if (matchType == UI.MatchType.Leading)
						return Regex.Matches(s, $@"^{Regex.Escape(f)}|\s{Regex.Escape(f)}", RegexOptions.IgnoreCase).Count > 0;

					if (f.Contains(" "))
					{
						var matchAllWords = true;
						f.Split(' ').ToList().ForEach(word => { if (!s.IgnoreCaseContains(word)) matchAllWords = false; });
						if (matchAllWords)
							return true;
					}
					else if (s.IgnoreCaseContains(f))
						return true;
				}
				return false;
			};
			// String values are joined with spaces before matching. Exact also succeeds when any
			// single value equals the filter. For example, values ["John", 5, "Smith"] give "John
			// Smith", and Exact "Smith" is true through the third value.
			Func<object[], string, UI.MatchType, bool> multiDel = (values, f, matchType) => {
				if (String.IsNullOrWhiteSpace(f))
					return true;

				var s = String.Join(" ", values.Where(v => v is string).OfType<string>().ToArray());
				if (matchType == UI.MatchType.Exact)
					return (String.Equals(s, f) || values.Where(v => Equals(v, f)).Any());
				if (matchType == UI.MatchType.Leading)
					return Regex.Matches(s, $@"^{Regex.Escape(f)}|\s{Regex.Escape(f)}", RegexOptions.IgnoreCase).Count > 0;

				var matchAllWords = true;
				f.Split(' ').ToList().ForEach(word => { if (!s.IgnoreCaseContains(word)) matchAllWords = false; });
				if (matchAllWords)
					return true;
				return false;
			};

			if (properties.Length == 1)
			{
				var property = properties[0];
				var body = Expression.Property(Expression.Convert(item, type), property);
				return Expression.Lambda<Func<object, string, UI.MatchType, bool>>(Expression.Invoke(Expression.Constant(singleDel), body, paramFilter, paramMatch), item, paramFilter, paramMatch).Compile();
			}
			else
			{
				List<Expression> bodies = new List<Expression>();
				foreach (var property in properties)
				{
					// Each value is converted to object so that value-type properties are boxed
					// into the array.
					bodies.Add(Expression.Convert(Expression.Property(Expression.Convert(item, type), property), typeof(object)));
				}
				var paramValues = Expression.NewArrayInit(typeof(object), bodies);
				return Expression.Lambda<Func<object, string, UI.MatchType, bool>>(Expression.Invoke(Expression.Constant(multiDel), paramValues, paramFilter, paramMatch), item, paramFilter, paramMatch).Compile();
			}
		}
		#endregion

		/// <summary>
		/// Lock order is MergeLock, then sourceLock, which is shared with whoever reads
		/// SuggestionSource. Without a comparer, items are appended or replace everything. With
		/// one, a merge adds only new items that are unique among themselves and absent from the
		/// source, so source {A,B} plus [B,C,C] adds C once. Errors are logged, not thrown.
		/// </summary>
		public void MergeIn(CancellationToken ct, Dispatcher dispatcher, bool merge, ObservableRangeCollection<object> SuggestionSource, IEnumerable<object> newItems, IEqualityComparer<Object> comparer, object sourceLock, Func<object, IItemWrapper> factory)
		{
			try
			{
				if (ct.IsCancellationRequested)
					return;

				lock (MergeLock)   // Some Data Source MUST have sequential execution of 'MergeIn'
				{
					try
					{
						if (comparer == null)
						{
							lock (sourceLock)
							{
								if (ct.IsCancellationRequested)
									return;
								if (merge)
									SuggestionSource.AddRange(newItems = factory != null ? newItems?.Select(i => factory(i)) : newItems);
								else
									SuggestionSource.ReplaceAll(newItems = factory != null ? newItems?.Select(i => factory(i)) : newItems);
							}
						}
						else
						{
							lock (sourceLock)
							{
								if (merge)
								{
									if ((newItems != null) && newItems.Any())
									{
										// The query is lazy and is evaluated by Any and again by
										// AddRange. Both run under sourceLock, so the source does
										// not change in between.
										var newUniqueItems = newItems.Distinct(comparer).Except(SuggestionSource, comparer);
										if (newUniqueItems.Any())
										{
											// Cancellation is checked after the set difference is
											// computed and before the collection is modified.
											if (ct.IsCancellationRequested)
												return;
											SuggestionSource.AddRange(factory != null ? newUniqueItems?.Select(i => factory(i)) : newUniqueItems);
										}
									}
								}
								else
									SuggestionSource.ReplaceAll(factory != null ? newItems?.Distinct(comparer).Select(i => factory(i)) : newItems?.Distinct(comparer));
							}
						}
					}
					catch (Exception ex)
					{
						RENVADEX.Shared.Utilities.Logging.Logger.Error(ex);
					}
				}
			}
			catch (Exception ex)
			{
				RENVADEX.Shared.Utilities.Logging.Logger.Write(LogLevel.Warning, ex);
			}
		}

		/// <summary>
		/// Posts the callback asynchronously at ContextIdle with (true, !merge), so the second
		/// argument is true when the items were replaced. Nothing is posted when there is no
		/// callback or cancellation was requested.
		/// </summary>
		public void DoCallback(CancellationToken ct, Action<bool, bool> publishCallback, Dispatcher dispatcher, bool merge)
		{
			if (publishCallback != null)
			{
				if (ct.IsCancellationRequested)
					return;
				dispatcher.BeginInvoke(publishCallback, DispatcherPriority.ContextIdle, true, !merge);
			}
		}
	}
}
