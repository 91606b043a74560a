/*
 * Backs a WPF item list in Outlook: it holds the items, a filtered, sorted and grouped collection
 * view over them, the active tree item and the sort choices, and runs client scripts fetched from
 * the server. Messages from MvvmLight's default messenger are scoped by TreeToken and drive
 * activation, search and script interactions. OnServerChanged refreshes credentials and reloads
 * the script list that HandleInteraction searches. A new query view flows through OnViewChanged
 * and UpdateSortingList into SortDirection and SortByItem, which UpdateSortAndGroupDescriptors
 * turns into sort and group descriptions on the dispatcher thread that built the instance.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.Utilities.Script;
using RENVADEX.Error;
using RENVADEX.Outlook.Items;
using RENVADEX.Script;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Timers;
using System.Windows.Data;
using System.Windows.Threading;
using UI;
using UI.Collections;
using UI.Helpers;

namespace RENVADEX.Outlook.ViewModel
{
    public class TalreNiaViewModel : ViewModelBase
    {
        /// <summary>
        /// Dispatcher of the thread that ran the constructor; view, sort list and script work are
        /// marshalled onto it, because the collection view must be touched from its own thread.
        /// </summary>
        protected readonly Dispatcher _CurrentDispatcher;
        /// <summary>
        /// Scripts loaded for the current server; OnServerChanged clears and refills it and
        /// HandleInteraction picks the script to run from it.
        /// </summary>
        private readonly List<ClientScript> Scripts;
        private static readonly GroupingConverter GroupingConverter = new GroupingConverter();
        /// <summary>
        /// True only while the ActiveItem setter flips IsActive and IsSelected, so that activation
        /// messages raised in that window are dropped instead of re-entering the setter.
        /// </summary>
        private bool _updatingActiveItem;
        /// <summary>
        /// True while UpdateSortingList applies a view's saved sort, so OnSortByItemChanged keeps
        /// the direction just set instead of resetting it.
        /// </summary>
        private bool _updateSortingList;



        public TalreNiaViewModel(int viewID, RENVADEXServer server, Func<IntPtr> getHandle, ISearchProvider searchProvider)
        {
            // A fresh object per instance, used as the messenger token so this view model only
            // receives messages sent with its own token.
            TreeToken = new object();
            ViewID = viewID;
            GetHandle = getHandle;
            Server = server;
            if (Server != null)
            {
                // Credentials are built only when there is a server; with null, the proxy stays
                // null and script lookups are skipped later.
                CredentialProxy = Helpers.GetCredentialProxy(GetHandle, server);
            }
            else
            {
                CredentialProxy = null;
            }
            SearchProvider = searchProvider;
            _CurrentDispatcher = Dispatcher.CurrentDispatcher;
            Scripts = new List<ClientScript>();
            // Scripts goes to the scripting API by reference together with this view model and the
            // token, before any script has been loaded.
            ScriptAPIProvider = new CoreScriptingAPI(server, CredentialProxy, this, ref Scripts, TreeToken);

            Messenger.Default.Register<TreeViewItemViewModelMessage>(this, TreeToken, msg =>
            {
                // Ignores messages raised while ActiveItem is being switched, otherwise
                // deactivating the old item could null the new active item mid-update.
                if (_updatingActiveItem)
                {
                    return;
                }
                if ((msg != null) && (msg.Target == this))
                {
                    if (msg.Sender is IActivable item)
                    {
                        // Standalone items live outside this tree's activation and never become
                        // ActiveItem.
                        if (item.IsStandalone)
                        {
                            return;
                        }
                        if (msg.Event == TreeViewItemViewModelMessageEvent.Activated)
                        {
                            ActiveItem = item;
                        }
                        else if (msg.Event == TreeViewItemViewModelMessageEvent.Inactived)
                        {
                            ActiveItem = null;
                        }
                    }
                }
            });

            Messenger.Default.Register<NotificationMessage<SearchData>>(this, TreeToken, msg =>
            {
                // Only "Search" notifications with a payload are passed on; with no SearchProvider
                // the request is dropped silently.
                if ((msg.Notification == "Search") && (msg.Content != null))
                {
                    SearchProvider?.Search(msg.Content.Source, msg.Content.Name, msg.Content.Expression, msg.Content.Scope);
                }
            });

            Messenger.Default.Register<NotificationMessage<InteractionCommandData>>(this, TreeToken, msg =>
            {
                // A null Content gives null, not false, so only payloads explicitly not yet
                // handled reach a script.
                if ((msg != null) && (msg.Content?.Handled == false))
                {
                    HandleInteraction(msg.Content);
                }
            });
        }

        #region Error Handling

        /// <summary>
        /// Wraps the exception in an ErrorMessage tagged with this view's ID and sends it on the
        /// default messenger, with no token.
        /// </summary>
        public void PublishError(Exception ex, ErrorLevels Level)
        {
            Messenger.Default.Send(new ErrorMessage(this, ViewID, ex, null, Level, true, null));
        }

        #endregion

        #region ServerChanged

        /// <summary>
        /// Switches to another server: credentials, the scripting API and the script list are reset
        /// first, so stale scripts never outlive the old server. Returns false for a null server or
        /// when fetching throws; it returns true when the fetch succeeds, even if no scripts come
        /// back.
        /// </summary>
        internal async Task<bool> OnServerChanged(RENVADEXServer server)
        {
            Server = server;
            if (Server != null)
            {
                CredentialProxy = Helpers.GetCredentialProxy(GetHandle, server);
            }
            else
            {
                CredentialProxy = null;
            }

            ScriptAPIProvider.Server = server;
            ScriptAPIProvider.CredentialProxy = CredentialProxy;
            Scripts.Clear();

            if (Server == null)
            {
                return false;
            }

            return await Task.Run(() =>
            {
                try
                {
                    // Runs on a thread-pool thread, so the server call does not block the
                    // dispatcher.
                    var results = server.GetClientScripts(CredentialProxy, "TalreNiaItemView");

                    if ((results != null) && results.Any())
                    {
                        Scripts.AddRange(results);

                        // Only "Interaction" scripts are compiled here; a script that fails to
                        // build is reported through PublishError and does not make the method
                        // return false.
                        CoreScriptingAPI.BuildScripts(results.Where(s => s.Type == "Interaction"), (ex) =>
                        {
                            PublishError(ex, ErrorLevels.Error);
                        });
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    return false;
                }
            });
        }



        #endregion

        #region ItemsSource

        public const string ItemsSourcePropertyName = "ItemsSource";

        private ObservableRangeCollection<IID> _itemsSource;
        public ObservableRangeCollection<IID> ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                // Reference comparison: assigning the same collection again does not rebuild the
                // view.
                if (_itemsSource == value)
                {
                    return;
                }

                _itemsSource = value;
                // Each new source gets its view rebuilt before listeners hear of the change, so
                // bindings see a ready ItemsView.
                SetDefaultView();
                RaisePropertyChanged(ItemsSourcePropertyName);
            }
        }

        #endregion

        #region ItemsView

        public const string ItemsViewPropertyName = "ItemsView";

        private ICollectionView _itemsView = null;
        public ICollectionView ItemsView
        {
            get { return _itemsView; }
            set
            {
                if (_itemsView == value)
                {
                    return;
                }

                _itemsView = value;
                RaisePropertyChanged(ItemsViewPropertyName);
            }
        }

        #endregion

        #region ViewGroups

        public const string ViewGroupsPropertyName = "ViewGroups";

        private ReadOnlyObservableCollection<object> _viewGroups = null;
        /// <summary>
        /// Sets and gets the ViewGroups property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public ReadOnlyObservableCollection<object> ViewGroups
        {
            get
            {
                return _viewGroups;
            }

            set
            {
                if (_viewGroups == value)
                {
                    return;
                }

                _viewGroups = value;
                RaisePropertyChanged(ViewGroupsPropertyName);
            }
        }

        #endregion

        #region IsGrouping

        public const string IsGroupingPropertyName = "IsGrouping";

        private bool _isGrouping = false;
        public bool IsGrouping
        {
            get { return _isGrouping; }
            set
            {
                if (_isGrouping == value)
                {
                    return;
                }

                _isGrouping = value;
                RaisePropertyChanged(IsGroupingPropertyName);
            }
        }

        #endregion

        /// <summary>
        /// Binds ItemsView to the WPF default view of ItemsSource and applies the filter and
        /// current sort and grouping in one deferred refresh. Errors are logged, not thrown, and a
        /// null source clears ItemsView.
        /// </summary>
        internal void SetDefaultView()
        {
            try
            {
                if (ItemsSource != null)
                {
                    ItemsView = CollectionViewSource.GetDefaultView(ItemsSource);

                    if (ItemsView != null)
                    {
                        // DeferRefresh batches the filter and sort changes into one refresh when
                        // the block is disposed, instead of one per change.
                        using (ItemsView.DeferRefresh())
                        {
                            ItemsView.ActiveLiveFiltering(new List<string> { "IsFiltered" });
                            ItemsView.Filter = OnFilter;

                            UpdateSortAndGroupDescriptors();
                        }
                        // Read after the deferred refresh has run, so the groups reflect the new
                        // descriptions.
                        ViewGroups = ItemsView?.Groups;
                        IsGrouping = ItemsView?.GroupDescriptions?.Any() == true;
                    }
                }
                else
                {
                    ItemsView = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Hides an item when it is flagged IsFiltered, or when it is a duplicate and the current
        /// view asks for duplicates to be hidden; objects of any other type are always shown.
        /// </summary>
        private bool OnFilter(object obj)
        {
            if (obj is TalreNiaItemViewModel item)
            {
                // _currentView is null while a view switch is pending, so during that time
                // duplicates are not hidden.
                if ((_currentView?.Duplicates_IsChecked == true) && (item.UnderlyingItem != null) && (item.UnderlyingItem.IsDuplicate))
                {
                    return false;
                }
                if (item.IsFiltered)
                {
                    return false;
                }
            }
            return true;
        }



        public object TreeToken { get; set; }

        #region ActiveItem

        private IActivable _activeItem;
        /// <summary>
        /// Only one item is active at a time: the previous one is deactivated, the new one is
        /// activated and selected, and load-on-demand items reload their children. Setting null
        /// only deactivates the previous item.
        /// </summary>
        public IActivable ActiveItem
        {
            get { return _activeItem; }
            set
            {
                if (_activeItem == value)
                {
                    return;
                }

                _updatingActiveItem = true;
                if (_activeItem != null)
                {
                    _activeItem.IsActive = false;
                }

                _activeItem = value;

                if (_activeItem != null)
                {
                    _activeItem.IsActive = _activeItem.IsSelected = true;
                    // The getter returns the item just stored, so this reloads the newly active
                    // item's children.
                    if (ActiveItem is ILoadOnDemand LoadOnDemandItem)
                    {
                        LoadOnDemandItem.RefreshChildren();
                    }
                }
                _updatingActiveItem = false;

                RaisePropertyChanged(nameof(ActiveItem));
            }
        }

        #endregion


        public CancellationTokenSource Cts { get; private set; } = new CancellationTokenSource();

        private CoreScriptingAPI ScriptAPIProvider { get; set; }

        public RENVADEXServer Server { get; set; }

        private GetCredentialProxy CredentialProxy { get; set; }

        public Func<IntPtr> GetHandle { get; private set; }

        public int ViewID { get; private set; }


        #region CurrentWorkLogFilterMenuItem

        public FilterItem _currentWorkLogFilterMenuItem = null;
        /// <summary>
        /// Unlike the other setters there is no equality check, so assigning the same filter again
        /// still raises the change and reloads the active item's children, which presumably depend
        /// on this filter.
        /// </summary>
        public FilterItem CurrentWorkLogFilterMenuItem
        {
            get
            {
                return _currentWorkLogFilterMenuItem;
            }

            set
            {
                _currentWorkLogFilterMenuItem = value;
                RaisePropertyChanged(nameof(CurrentWorkLogFilterMenuItem));
                if (ActiveItem is ILoadOnDemand LoadOnDemandItem)
                {
                    LoadOnDemandItem.RefreshChildren();
                }
            }

        }

        #endregion

        #region SearchProvider

        public ISearchProvider SearchProvider { get; set; }

        #endregion

        #region SelectedView

        private ViewItem _currentView;
        public ViewItem SelectedView
        {
            get
            {
                return _selectedView;
            }

            set
            {
                // When a different view is chosen, its StatusGroups are fetched afresh from the
                // server; any missing link in the chain leaves them null.
                if (_selectedView == value)
                {
                    return;
                }
                _selectedView = value;
                if (_selectedView != null)
                {
                    _selectedView.StatusGroups = Server?.ServiceProvider?.GetStatusGroups()?.ToList();
                }
                RaisePropertyChanged(nameof(SelectedView));
            }
        }
        private ViewItem _selectedView;

        #endregion

        #region CurrentQuery

        public RenvadexQuery<ViewItem> CurrentQuery
        {
            get
            {
                return _currentQuery;
            }
            // Moves the PropertyChanged subscription from the old query to the new one, so only
            // the current query's view changes reach OnViewChanged.
            set
            {
                if (_currentQuery == value)
                {
                    return;
                }
                if (_currentQuery != null)
                {
                    _currentQuery.PropertyChanged -= _currentQuery_PropertyChanged;
                }
                _currentQuery = value;
                if (_currentQuery != null)
                {
                    _currentQuery.PropertyChanged += _currentQuery_PropertyChanged;
                }
                // A query that already carries a view applies it at once; later view changes come
                // through the handler below.
                if (_currentQuery?.View != null)
                {
                    OnViewChanged(CurrentQuery.View);
                }
                RaisePropertyChanged(nameof(CurrentQuery));
            }
        }
        private RenvadexQuery<ViewItem> _currentQuery;

        private void _currentQuery_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CurrentQuery.View))
            {
                OnViewChanged(CurrentQuery.View);
            }
        }

        #endregion

        #region Sorting

        #region SortByItem

        public SortItem SortByItem
        {
            get
            {
                return _sortByItem;
            }
            // Marks the new item checked; the previous item's IsChecked is not changed here.
            // OnSortByItemChanged then stores the property on the view and rebuilds the sort.
            set
            {
                if (_sortByItem == value)
                {
                    return;
                }
                _sortByItem = value;
                if (_sortByItem != null)
                {
                    _sortByItem.IsChecked = true;
                }
                OnSortByItemChanged();
                RaisePropertyChanged("SortByItem");
            }
        }
        private SortItem _sortByItem;

        #endregion

        #region SortDirection

        /// <summary>
        /// Null means no explicit choice: UpdateSortAndGroupDescriptors then uses
        /// SortByItem.DefaultSortDirection.
        /// </summary>
        public ListSortDirection? SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                if (_sortDirection == value)
                {
                    return;
                }
                _sortDirection = value;
                UpdateSortAndGroupDescriptors();
                RaisePropertyChanged("SortDirection");
            }
        }
        private ListSortDirection? _sortDirection;

        #endregion

        /// <summary>
        /// Groups and sorts ItemsView by SortByItem's property, or clears sorting and grouping when
        /// there is no sort item. It re-posts itself to the dispatcher when called from another
        /// thread, such as after the ConfigureAwait(false) awaits in UpdateSortingList.
        /// </summary>
        private void UpdateSortAndGroupDescriptors()
        {
            #region Deferred UI Update

            if (!_CurrentDispatcher.CheckAccess())
            {
                _CurrentDispatcher.InvokeAsync(UpdateSortAndGroupDescriptors);
                return;
            }

            #endregion

            try
            {
                if (SortByItem != null && ItemsView != null)
                {
                    using (ItemsView.DeferRefresh())
                    {
                        // The group description is rebuilt only when its property differs, so
                        // changing only the direction does not regroup.
                        if (!string.Equals((ItemsView.GroupDescriptions.FirstOrDefault() as PropertyGroupDescription)?.PropertyName, SortByItem.Property))
                        {
                            ItemsView.GroupDescriptions.Clear();
                            ItemsView.GroupDescriptions.Add(new PropertyGroupDescription(SortByItem.Property, new GroupingConverter()));
                        }


                        // Example: SortDirection null and a sort item defaulting to Descending
                        // gives Descending.
                        var sortDirection = SortDirection ?? SortByItem.DefaultSortDirection;
                        // "Custom" properties sort with the item's comparer; the direction is
                        // stored on the item first so the comparer can read it when the view
                        // sorts. Views that are not ListCollectionView get no custom sort.
                        if (string.Equals(SortByItem.PropertyType, "Custom", StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (ItemsView is ListCollectionView listCollectionView)
                            {
                                SortByItem.CurrentSortDirection = sortDirection;
                                listCollectionView.CustomSort = SortByItem.CustomComparer;
                            }
                        }
                        else
                        {
                            // An active CustomSort would override SortDescriptions, so it is
                            // dropped before property sorting.
                            if (ItemsView is ListCollectionView listCollectionView && listCollectionView.CustomSort != null)
                            {
                                listCollectionView.CustomSort = null;
                            }
                            // SortDescription is a struct, so an empty list yields a default with
                            // a null name. Example: no descriptions and property "Subject" gives
                            // null versus "Subject", so the description is added.
                            if (!string.Equals(ItemsView.SortDescriptions.FirstOrDefault().PropertyName, SortByItem.Property) || ItemsView.SortDescriptions.FirstOrDefault().Direction != sortDirection)
                            {
                                ItemsView.SortDescriptions.Clear();
                                ItemsView.SortDescriptions.Add(new SortDescription(SortByItem.Property, sortDirection));
                            }
                        }
                    }
                }
                else if (ItemsView != null)
                {
                    using (ItemsView.DeferRefresh())
                    {
                        ItemsView.SortDescriptions.Clear();
                        ItemsView.GroupDescriptions.Clear();
                        if (ItemsView is ListCollectionView listCollectionView && listCollectionView.CustomSort != null)
                        {
                            listCollectionView.CustomSort = null;
                        }
                    }
                }
                ViewGroups = ItemsView?.Groups;
                IsGrouping = ItemsView?.GroupDescriptions?.Any() == true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        #region SortingList

        public ObservableRangeCollection<SortItem> SortItemsSource
        {
            get
            {
                return _sortItemsSource;
            }
            set
            {
                if (_sortItemsSource == value)
                {
                    return;
                }
                _sortItemsSource = value;
                RaisePropertyChanged(nameof(SortItemsSource));
            }
        }

        private ObservableRangeCollection<SortItem> _sortItemsSource = new ObservableRangeCollection<SortItem>();

        /// <summary>
        /// Nulls the current view and sort item right away, which clears sorting and grouping and
        /// keeps OnSortByItemChanged from writing back into any view. Loading the new view's sort
        /// list is then queued on the dispatcher.
        /// </summary>
        protected void OnViewChanged(ViewItem view)
        {
            _currentView = null;
            SortByItem = null;
            _CurrentDispatcher.InvokeAsync<Task>(async () =>
            {
                try
                {
                    _currentView = view;
                    if (view != null)
                    {
                        await UpdateSortingList(view);
                    }
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.Error, ex);
                }
            });
        }

        /// <summary>
        /// Loads the sort choices for the view's form and content type and applies the view's saved
        /// direction and property. When the server gives nothing and the view has no form, a legacy
        /// list built from an embedded XAML resource is used.
        /// </summary>
        public async Task UpdateSortingList(ViewItem view)
        {
            try
            {
                var items = await _ActionExtensions.GetValueOrDefault(Server?.GetSortItems(CredentialProxy, view.Form, view.ContentType), null).ConfigureAwait(false);
                if (items == null && view.Form == null)
                {
                    UI.Xaml.TryGetOrBuild("LegacySortingList", Assembly.GetExecutingAssembly().GetResourceText("RENVADEX.Outlook.XML.LegacySortingList.xaml"), out items);
                }


                // After ConfigureAwait(false) this may run on a pool thread, so the bound
                // collection is replaced on the dispatcher.
                await _CurrentDispatcher.InvokeAsync(() => SortItemsSource.ReplaceAll(items));

                // SortDirection is set before SortByItem and the flag stops OnSortByItemChanged
                // from nulling it. Example: a view saved as "Date" Descending keeps Descending
                // instead of the item's default.
                _updateSortingList = true;
                SortDirection = view.SortDirection;
                if (!string.IsNullOrWhiteSpace(view.SortProperty))
                {
                    try
                    {
                        // SingleOrDefault throws when more than one item has the property (or
                        // items is null), and that falls through to the first item. When no item
                        // matches, SortByItem becomes null and the method returns.
                        SortByItem = items.SingleOrDefault(i => string.Equals(i.Property, view.SortProperty));
                        return;
                    }
                    catch
                    {
                    }
                }
                SortByItem = items?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
            finally
            {
                // Always reset, even after an error or early return, so later user choices reset
                // the direction again.
                _updateSortingList = false;
            }
        }

        /// <summary>
        /// Writes the chosen property back into the current view so it is kept there. Outside
        /// UpdateSortingList, picking a new item drops any explicit direction, so the new item's
        /// default applies.
        /// </summary>
        private void OnSortByItemChanged()
        {
            if (_currentView != null && SortByItem != null && !string.Equals(_currentView.SortProperty, SortByItem.Property))
            {
                _currentView.SortProperty = SortByItem.Property;
            }
            if (!_updateSortingList)
            {
                _sortDirection = null;
            }
            UpdateSortAndGroupDescriptors();
        }

        /// <summary>
        /// Flips the effective direction and saves it on the current view. Example: SortDirection
        /// null, the item's default Descending, so the result is Ascending; with no sort item the
        /// base is Ascending, so the result is Descending.
        /// </summary>
        private void ToggleSortDirection()
        {
            var direction = SortDirection ?? (SortByItem == null ? ListSortDirection.Ascending : SortByItem.DefaultSortDirection);
            SortDirection = direction == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            if (_currentView != null)
            {
                _currentView.SortDirection = SortDirection;
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// MvvmLight's base Cleanup unregisters this instance from the messenger; the query's
        /// PropertyChanged handler is detached here as well.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            if (_currentQuery != null)
            {
                _currentQuery.PropertyChanged -= _currentQuery_PropertyChanged;
            }
        }

        #region Commands

        private RelayCommand<object> _interactionCommand;

        /// <summary>
        /// Gets the InteractionCommand.
        /// </summary>
        public RelayCommand<object> InteractionCommand
        {
            get
            {
                // Created on first access and reused afterwards.
                return _interactionCommand
                    ?? (_interactionCommand = new RelayCommand<object>(
                    ExecuteInteractionCommand,
                    CanExecuteInteractionCommand));
            }
        }

        /// <summary>
        /// Accepts the command strings "ToggleSortDirection" and "RefreshView", or a SortItem to
        /// sort by; anything else does nothing.
        /// </summary>
        private void ExecuteInteractionCommand(object param)
        {
            try
            {
                if (param is string command)
                {
                    if (command == "ToggleSortDirection")
                    {
                        ToggleSortDirection();
                    }
                    if (command == "RefreshView")
                    {
                        // Queued at Background priority, so the refresh runs after pending input
                        // and rendering work on the dispatcher.
                        _CurrentDispatcher.InvokeAsync(() => ItemsView?.Refresh(), DispatcherPriority.Background);
                    }
                }
                else if (param is SortItem sortItem)
                {
                    SortByItem = sortItem;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        private bool CanExecuteInteractionCommand(object param)
        {
            return true;
        }

        /// <summary>
        /// Finds and runs a client script for an interaction on the dispatcher. A script with the
        /// given name and matching form is preferred, otherwise the first "Interaction" script for
        /// that form; nothing runs without a server or a form.
        /// </summary>
        public virtual void HandleInteraction(InteractionCommandData data)
        {
            _CurrentDispatcher.InvokeAsync<Task>(async () =>
            {
                try
                {
                    if (Server != null && Scripts != null)
                    {
                        if (data?.Form != null)
                        {
                            ClientScript script = null;
                            if (data?.ScriptName != null)
                            {
                                script = Scripts?.FirstOrDefault(s => s.ScriptName == data.ScriptName && s.BaseForm == data.Form);
                            }
                            if (script == null)
                            {
                                script = Scripts?.FirstOrDefault(s => s.Type == "Interaction" && s.BaseForm == data.Form);
                            }
                            if (script != null)
                            {
                                // The context carries the interaction's target plus the source,
                                // form, content type and parameter, and uses the shared
                                // cancellation token.
                                var scriptingContext = CoreScriptingContextFactory.GetContext(Cts.Token, Server, ScriptAPIProvider, null, null, null, null, data.Target);
                                scriptingContext.Source = data.Source;
                                scriptingContext.Interaction = data.Interaction;
                                scriptingContext.ContentForm = data.Form;
                                scriptingContext.ContentType = data.ContentType;
                                scriptingContext.Parameter = data.Parameter;

                                await ScriptAPIProvider.RunClientScriptAsync(script, scriptingContext, Cts.Token).ConfigureAwait(false);
                                // Handled is copied back only when the script set it, so a null
                                // leaves the caller's value as it was.
                                if (scriptingContext.Handled != null)
                                {
                                    data.Handled = scriptingContext.Handled.Value;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
            });
        }

        #endregion
    }
}
