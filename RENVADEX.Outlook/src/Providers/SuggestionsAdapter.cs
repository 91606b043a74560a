/*
 * Connects a field's view model and data model to a suggestion provider, which is picked by the
 * data provider's ProviderTypes string. InvalidateQual fills the field's ItemsSource on background
 * tasks, InvalidateSelectedItemQual resolves one selected item from a qual, and RefreshFilter
 * narrows the shown list through a visibility index that the collection view's filter reads. Each
 * async operation has its own CancellationTokenSource, and starting one cancels the previous run
 * of the same kind. Work on ItemsSource takes the field's ItemsSourceLock, and view refreshes go
 * back through the field's Dispatcher.
 */
using RENVADEX.Core;
using RENVADEX.Outlook.DataModel;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows.Data;
using System.Windows.Threading;

namespace RENVADEX.Outlook.Providers
{
	public class SuggestionsAdapter
	{
		private FieldViewModel Field;
		private FieldDataModel DataModel;

		/// <summary>
		/// Both providers are static, so every adapter instance shares the same two provider
		/// objects.
		/// </summary>
		private static UI.ISuggestionProvider _dynamicProvider = new DynamicProvider();
		private static UI.ISuggestionProvider _peopleSuggestionProvider = new PeopleSuggestionProvider();

		/// <summary>
		/// Chosen again on every read: exactly "PeopleProvider" gives the people provider, and
		/// anything else, including a null data model or data provider, gives the dynamic provider.
		/// </summary>
		private UI.ISuggestionProvider Provider
		{
			get
			{
				if (this.DataModel?.DataProvider?.ProviderTypes == "PeopleProvider")
				{
					return _peopleSuggestionProvider;
				}

				return _dynamicProvider;
			}
		}

		/// <summary>
		/// One source per kind of work: item lookup, list loading and filtering. Each new run
		/// cancels the old source and creates a new one, so older tasks see cancellation while the
		/// new run gets a fresh token.
		/// </summary>
		protected CancellationTokenSource cts_GetItem = null;
		protected CancellationTokenSource cts_GetListItems = null;
		protected CancellationTokenSource cts_Filter = null;

		/// <summary>
		/// Holds a visibility flag per item hash code; RefreshAsync writes it and OnFilter reads
		/// it.
		/// </summary>
		private UI.VisibilityIndex VisibilityIndex = new UI.VisibilityIndex();

		public SuggestionsAdapter(FieldViewModel field, FieldDataModel dataModel)
		{
			this.Field = field;
			this.DataModel = dataModel;
		}

		/// <summary>
		/// Only signals cancellation; each source is replaced when its operation next starts.
		/// </summary>
		public void CancelAll()
		{
			this.cts_GetItem?.Cancel();
			this.cts_GetListItems?.Cancel();
			this.cts_Filter?.Cancel();
		}

		/// <summary>
		/// Any exception is swallowed, so a failure part way leaves the view with whatever sort,
		/// group and filter settings were already applied.
		/// </summary>
		public void UpdateDefaultView()
		{
			try
			{
				UI.Collections.NotifiableObservableCollection<object> source = this.Field?.ItemsSource;

				if (source != null)
				{
					ICollectionView defaultView = CollectionViewSource.GetDefaultView(source);

					if (defaultView != null)
					{
						defaultView.SortDescriptions.Clear();
						defaultView.GroupDescriptions.Clear();

						// Removing first stops OnFilter from being chained twice when this runs
						// again; delegate equality matches the same method on the same instance,
						// so the new Predicate removes the one added earlier.
						defaultView.Filter = (Predicate<object>)Delegate.Remove(defaultView.Filter, new Predicate<object>(this.OnFilter));

						if (this.DataModel?.DataProvider != null)
						{
							if (!string.IsNullOrWhiteSpace(this.DataModel.DataProvider.Filter))
							{
								// OnFilter is attached only when the data provider defines a
								// filter string; otherwise no filter from this adapter applies.
								defaultView.Filter = (Predicate<object>)Delegate.Combine(defaultView.Filter, new Predicate<object>(this.OnFilter));
							}

							// Each sort property name from the provider is applied ascending, in
							// the order returned.
							this.Provider.GetSortDescriptions(this.DataModel.DataProvider)?.ForEach(s =>
							{
								defaultView.SortDescriptions.Add(new SortDescription(s, ListSortDirection.Ascending));
							});

							this.Provider.GetGroupDescriptions(this.DataModel.DataProvider)?.ForEach(g =>
							{
								defaultView.GroupDescriptions.Add(new PropertyGroupDescription(g));

								// Besides the plain group description, ItemGroupName is also
								// passed to ActiveLiveGrouping.
								if ("ItemGroupName" == g)
								{
									UI.Helpers.CollectionViewExtention.ActiveLiveGrouping(defaultView, new List<string>() { "ItemGroupName" });
								}
							});
						}
					}
				}
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Null items and any exception give false, and DropDownDisplayMode None lets every item
		/// through. Otherwise the answer comes from VisibilityIndex for the item's hash code, given
		/// a StartingWith provider test as the fallback source.
		/// </summary>
		private bool OnFilter(object item)
		{
			try
			{
				if (item != null)
				{
					if (this.Field.DropDownDisplayMode == UI.DisplayMode.None) //show all in dropdown
					{
						return true;
					}

					return VisibilityIndex.GetVisibility(item.GetHashCode(), () => Provider?.ItemFilter(item, DataModel.FilterValue, DataModel.DataProvider, UI.MatchType.StartingWith) ?? false);
				}
			}
			catch (Exception) { }

			return false;
		}

		public void RefreshFilter()
		{
			cts_Filter?.Cancel();
			cts_Filter = new CancellationTokenSource();

			var source = this.Field.ItemsSource;
			var provider = this.Provider;
			var providerParameter = this.DataModel.DataProvider;
			// SearchLimit is floored at 10: a limit of 3 or a missing data provider gives 10,
			// while 25 stays 25.
			var searchLimit = Math.Max(10, this.DataModel.DataProvider?.SearchLimit ?? 0);
			var filter = this.DataModel.FilterValue;

			// The values are read on the calling thread before the hand-off. The started task is
			// not awaited, and RefreshAsync handles its own errors.
			System.Threading.Tasks.Task.Factory.StartNew(() => this.RefreshAsync(source, provider, providerParameter, searchLimit, filter, cts_Filter.Token), cts_Filter.Token).ConfigureAwait(false);
		}

		private async Task RefreshAsync(UI.Collections.NotifiableObservableCollection<object> source, UI.ISuggestionProvider provider, object providerParameter, int searchLimit, string filter, CancellationToken ct)
		{
			try
			{
				if (source != null && provider != null)
				{
					// An empty filter resets every flag and refreshes the view, with no provider
					// calls.
					if (string.IsNullOrWhiteSpace(filter))
					{
						this.VisibilityIndex.Reset();

						await this.Field.Dispatcher.InvokeAsync(() =>
						{
							CollectionViewSource.GetDefaultView(source)?.Refresh();
						});
					}
					else
					{
						var refreshSource = false;

						// Flags from the previous filter are cleared without checking ct. The scan
						// loops check ct before and after each item, so a newer call made during
						// this delay stops the run at the first item.
						await Task.Delay(100);

						lock (this.Field.ItemsSourceLock)
						{
							// Visibility left from the previous filter is cleared first so that it
							// does not count toward searchLimit in this pass.
							foreach (var item in source.ToList())
							{
								if (item != null && VisibilityIndex[item.GetHashCode()])
								{
									VisibilityIndex[item.GetHashCode()] = false;
									refreshSource = true;
								}
							}

							// The first pass uses Contains. ComputeVisibility stops marking items
							// once searchLimit are visible, so with a limit of 10 and 30 matches,
							// only the first 10 in source order show.
							foreach (var item in source.ToList())
							{
								if (ct.IsCancellationRequested)
								{
									return;
								}

								refreshSource |= ComputeVisibility(source, provider, providerParameter, searchLimit, filter, item, UI.MatchType.Contains);

								if (ct.IsCancellationRequested)
								{
									return;
								}
							}

							// Only when the Contains pass left nothing visible does a second pass
							// try StartingWith.
							if (this.VisibilityIndex.VisibleItemCount == 0)
							{
								foreach (var item in source.ToList())
								{
									if (ct.IsCancellationRequested)
									{
										return;
									}

									refreshSource |= ComputeVisibility(source, provider, providerParameter, searchLimit, filter, item, UI.MatchType.StartingWith);

									if (ct.IsCancellationRequested)
									{
										return;
									}
								}
							}
						}

						// The refresh is posted to the UI thread outside the lock, and only when
						// some flag changed.
						if (refreshSource && !ct.IsCancellationRequested)
						{
							await this.Field.Dispatcher.InvokeAsync(() =>
							{
								CollectionViewSource.GetDefaultView(source)?.Refresh();
							});
						}
					}
				}
			}
			catch (InvalidOperationException) { }
			catch (Exception ex) { Logger.Error(ex); }
		}

		/// <summary>
		/// Returns true only when the item's stored flag changed. Once VisibleItemCount reaches
		/// searchLimit, the remaining items are set to false without calling the provider.
		/// </summary>
		private bool ComputeVisibility(UI.Collections.NotifiableObservableCollection<object> source, UI.ISuggestionProvider provider, object providerParameter, int searchLimit, string filter, object item, UI.MatchType matchType)
		{
			if (item == null)
			{
				return false;
			}

			var visible = VisibilityIndex.VisibleItemCount < searchLimit ? provider.ItemFilter(item, filter, providerParameter, matchType) : false;

			if (VisibilityIndex[item.GetHashCode()] != visible)
			{
				VisibilityIndex[item.GetHashCode()] = visible;

				return true;
			}

			return false;
		}

		/// <summary>
		/// RenvadexEnum items supply their own ID; all other items go to the provider.
		/// </summary>
		internal object GetKey(object item)
		{
			if (item is RenvadexEnum renvadexItem)
			{
				return renvadexItem.ID;
			}

			return this.Provider.GetKey(DataModel.DataProvider, item);
		}

		internal object GetValue(object item)
		{
			if (item is RenvadexEnum renvadexItem)
			{
				return renvadexItem.Value;
			}

			return this.Provider.GetValue(DataModel.DataProvider, item);
		}

		/// <summary>
		/// Returns false at once while a list load is running. An EqualTo pass comes first, and
		/// exactly one match is selected. Several EqualTo matches publish MultipleMatches and skip
		/// the StartingWith pass. With no EqualTo match, StartingWith is tried: one match is
		/// selected, several are ignored without an error, and none publishes NoMatchFound. The
		/// queries are lazy, so Any, Count and Single each run the provider's filter again.
		/// </summary>
		internal bool TryMatchDefaultValue(string defaultValue, bool publishError)
		{
			if (this.DataModel.IsInvalidatingQual)
			{
				return false;
			}

			bool result = false;

			lock (this.Field.ItemsSourceLock)
			{
				var source = this.Field.ItemsSource;
				if (!string.IsNullOrWhiteSpace(defaultValue) && this.Provider != null && source != null && source.Any())
				{
					var matches = source.Where(i => this.Provider.ItemFilter(i, defaultValue, this.DataModel.DataProvider, UI.MatchType.EqualTo));

					if (matches.Any())
					{
						if (matches.Count() == 1)
						{
							this.DataModel.SetSelectedItem(matches.Single(), this.DataModel.DefaultValueSource);

							result = true;
						}
						else if (publishError)
						{
							this.Field.AddError(nameof(FieldViewModel.SelectedItem), RENVADEX.Shared.Resources.ErrorMessages.MultipleMatches, UI.Error.Severity.ReadOnly);
						}
					}
					else
					{
						matches = source.Where(i => this.Provider.ItemFilter(i, defaultValue, this.DataModel.DataProvider, UI.MatchType.StartingWith));

						if (matches.Any())
						{
							if (matches.Count() == 1)
							{
								this.DataModel.SetSelectedItem(matches.Single(), this.DataModel.DefaultValueSource);

								result = true;
							}
						}
						else if (publishError)
						{
							this.Field.AddError(nameof(FieldViewModel.SelectedItem), RENVADEX.Shared.Resources.ErrorMessages.NoMatchFound, UI.Error.Severity.ReadOnly);
						}
					}

					// Cleared whenever the checks passed, even when nothing was selected.
					this.DataModel.IsDefaultValueSelectionPending = false;
				}
			}

			return result;
		}

		/// <summary>
		/// Keys are compared with object.Equals. Only a single match selects, with sourceType
		/// falling back to DefaultKeySource. Zero or several matches leave the selection unchanged,
		/// but the pending flag is still cleared.
		/// </summary>
		public bool TryMatchKey(object key, DataSourceType? sourceType = null)
		{
			if (this.DataModel.IsInvalidatingQual)
			{
				return false;
			}

			bool result = false;

			lock (this.Field.ItemsSourceLock)
			{
				var source = this.Field.ItemsSource;
				if (key != null && this.Provider != null && source != null && source.Any())
				{
					var matches = source.Where(i => object.Equals(this.Provider.GetKey(DataModel.DataProvider, i), key));

					if (matches.Count() == 1)
					{
						this.DataModel.SetSelectedItem(matches.Single(), sourceType ?? this.DataModel.DefaultKeySource);

						result = true;
					}

					this.DataModel.IsDefaultKeySelectionPending = false;
				}
			}

			return result;
		}

		internal bool ItemsSourceContains(object item)
		{
			lock (this.Field.ItemsSourceLock)
			{
				// Membership uses the provider's comparer for the current data provider, not
				// reference equality.
				return this.Field.ItemsSource.Contains(item, this.Provider.GetEqualityComparer(this.DataModel.DataProvider));
			}
		}

		/// <summary>
		/// Because this is async void, callers cannot observe errors, so they are handled here:
		/// cancellation is ignored and anything else is logged.
		/// </summary>
		public async void InvalidateSelectedItemQual()
		{
			if (this.cts_GetItem != null)
			{
				this.cts_GetItem.Cancel();
			}
			this.cts_GetItem = new CancellationTokenSource();

			try
			{
				await GetSelectedItem(cts_GetItem.Token,
									this.Field.Form.GetHandle,
									this.DataModel.Dispatcher,
									this.DataModel.SelectedItemQual,
									this.DataModel.DataProvider,
									this.DataModel.IsSelectionValid,
									this.Field.ItemFactory,
									this.DataModel.DataProvider?.QualPostProcessing);
			}
			catch (TaskCanceledException) { }
			catch (Exception ex) { Logger.Error(ex); }
		}

		/// <summary>
		/// Runs on the thread pool and does nothing when the selection is already valid or the qual
		/// is blank.
		/// </summary>
		private async Task GetSelectedItem(CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher, string qual, RenvadexProvider dataProvider, bool IsSelectionValid, Func<object, Shared.IItemWrapper> factory, Func<string, string> qualPostProcessing)
		{
			await Task.Run(async () =>
			{
				try
				{
					if (!IsSelectionValid && this.Field != null && this.DataModel != null && this.Provider != null && dataProvider != null)
					{
						if (string.IsNullOrWhiteSpace(qual))
						{
							return;
						}

						// A short wait lets a quick follow-up call cancel this lookup before any
						// errors are removed or loading is shown.
						await Task.Delay(50);
						if (ct.IsCancellationRequested)
						{
							return;
						}

						this.Field.RemoveAllErrors(nameof(FieldViewModel.SelectedItem));
						this.Field.IsLoading = true;

						object item = this.Provider.GetItem(ct, getHandle, dispatcher, qualPostProcessing?.Invoke(qual) ?? qual, dataProvider, factory);
						if (ct.IsCancellationRequested)
						{
							return;
						}

						this.DataModel.SetSelectedItem(item, DataSourceType.Qual);
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);

					await this.Field.Dispatcher.InvokeAsync(() =>
					{
						this.Field.AddError(nameof(FieldViewModel.SelectedItem), ex.GetErrorMessages(), UI.Error.Severity.Error);
					});
				}
				finally
				{
					// After cancellation IsLoading is left alone, because the newer run that
					// caused the cancel now manages it.
					if (!ct.IsCancellationRequested)
					{
						this.Field.IsLoading = false;
					}
				}
			}, ct);
		}

		/// <summary>
		/// IsInvalidatingQual stays true until GetListItems finishes without cancellation; until
		/// then TryMatchDefaultValue and TryMatchKey return false.
		/// </summary>
		public async void InvalidateQual(Action<bool, bool> publishCallback)
		{
			this.DataModel.IsInvalidateQualPending = false;
			this.DataModel.IsInvalidatingQual = true;

			if (this.cts_GetListItems != null)
			{
				this.cts_GetListItems.Cancel();
			}
			this.cts_GetListItems = new CancellationTokenSource();

			lock (this.Field.ItemsSourceLock)
			{
				// In Reset mode, existing items and their visibility flags are dropped before
				// loading. Merge mode instead passes a merge flag to the provider.
				if (this.DataModel.SourceUpdate == SourceUpdateType.Reset && this.Field.ItemsSource.Any())
				{
					this.Field.ItemsSource.Clear();
					this.VisibilityIndex.Reset();
				}
			}

			try
			{
				await this.GetListItems(this.cts_GetListItems.Token,
										this.Field.Form.GetHandle,
										this.DataModel.Dispatcher,
										this.Field.ItemsSource,
										this.Field.ItemsSourceLock,
										this.DataModel.Qual,
										this.DataModel.MinInputLength,
										this.DataModel.DataProvider,
										this.DataModel.SourceUpdate == SourceUpdateType.Merge,
										this.DataModel.LimitSearch,
										this.DataModel.FilterValue,
										publishCallback,
										this.Field.ItemFactory,
										this.DataModel.DataProvider?.QualPostProcessing);
			}
			catch (TaskCanceledException) { }
			catch (Exception ex) { Logger.Error(ex); }
		}

		/// <summary>
		/// The early returns still run the finally block. They clear IsLoading and
		/// IsInvalidatingQual, and because success is false they post publishCallback(false, true).
		/// A null filter counts as length 0, so with minInputLength 3 both null and "ab" return
		/// early.
		/// </summary>
		private async Task GetListItems(CancellationToken ct, Func<IntPtr> getHandle, Dispatcher dispatcher, UI.Collections.ObservableRangeCollection<object> source, object sourceLock, string qual, int minInputLength, RenvadexProvider dataProvider, bool merge, bool limitSize, string filter, Action<bool, bool> publishCallback, Func<object, Shared.IItemWrapper> factory, Func<string, string> qualPostProcessing)
		{
			await Task.Run(async () =>
			{
				var success = false;

				try
				{
					if (this.Field != null && this.DataModel != null && this.Provider != null && dataProvider != null)
					{
						if (this.Field.IsReadOnly)
						{
							return;
						}

						if (string.IsNullOrWhiteSpace(qual) && !(this.Provider is PeopleSuggestionProvider))
						{
							return;
						}

						if ((filter?.Length ?? 0) < minInputLength)
						{
							return;
						}

						this.Field.IsLoading = true;

						// Waits at least 100 ms: a Delay of 250 waits 250, and a Delay of 0 waits
						// 100.
						await Task.Delay(Math.Max(100, dataProvider.Delay));
						if (ct.IsCancellationRequested)
						{
							return;
						}

						this.Field.RemoveAllErrors(nameof(FieldViewModel.ItemsSource));

						// The provider fills source itself, given sourceLock and publishCallback,
						// so success only means the call returned.
						this.Provider.GetSuggestions(ct, getHandle, dispatcher, source, qualPostProcessing?.Invoke(qual) ?? qual, filter, minInputLength, dataProvider, merge, limitSize, sourceLock, publishCallback, factory);

						success = true;
					}
				}
				catch (Exception ex)
				{
					Logger.Error(ex);

					// The error is added on the UI thread, while logging happens on the worker.
					await this.Field.Dispatcher.InvokeAsync(() =>
					{
						this.Field.AddError(nameof(FieldViewModel.ItemsSource), ex.GetErrorMessages(), UI.Error.Severity.Error);
					});
				}
				finally
				{
					if (!ct.IsCancellationRequested)
					{
						this.Field.IsLoading = false;
						this.DataModel.IsInvalidatingQual = false;

						if (!success)
						{
							await dispatcher.InvokeAsync(() => publishCallback(false, true), DispatcherPriority.ContextIdle);
						}
					}
				}
			}, ct);
		}
	}
}
