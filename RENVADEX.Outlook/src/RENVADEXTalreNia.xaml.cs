/*
 * Hosts a ticket list: it builds a set of saved and built-in views, turns the selected view or a
 * search into a query against Globals.CurrentServer, and merges the returned items into the view
 * model's ItemsSource. Loading the control subscribes to server-change notifications and calls
 * InitServer, which under an async lock resets state, loads views and user groups, and then
 * enables the Refresh toggle and a countdown timer that triggers Reload. Reload runs
 * LaunchQueryAsync, which builds the query, executes it and hands the items to PublishResultAsync.
 * Pages are kept as NavItem entries holding QueryBundle state on one of two stacks, ResultStack
 * for views and SearchStack for searches, and CurrentStack names the one in use. QueryInProgress,
 * currentServerGUID and the Refresh toggle's IsEnabled state are shared flags that gate reloads,
 * searches and the timer.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using static RENVADEX.Core.QuickSearchExpression;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Error;
using RENVADEX.Outlook.Api;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Outlook.ViewModel.ServiceNow;
using RENVADEX.Outlook.Providers;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;
using libMSO;
using Microsoft.CodeAnalysis.Scripting;
using Nito.AsyncEx;
using Nito.AsyncEx.Synchronous;
using PSTaskDialog;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Management.Automation;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Threading;
using NetOffice.OutlookApi.Enums;
using UI;
using UI.Collections;
using UI.Controls;
using UI.Converters;
using UI.Native;
using UI.Utilities.Helpers;

namespace RENVADEX.Outlook
{
    public partial class RENVADEXTalreNia : UserControl, ISearchProvider, IDisposable
    {
        /// <summary>
        /// One instance shared by every control of this class; it is passed to ExecQueryAsync, and
        /// the GetItem delegates built by the item factories call it to fetch a selected item.
        /// </summary>
        private static DynamicProvider Provider = new DynamicProvider();

        /// <summary>
        /// Drives the auto-refresh countdown, normally ticking once a second; ResetTimer stretches
        /// the interval to 30 seconds after user input and TickHandler puts it back to one second.
        /// </summary>
        private readonly DispatcherTimer _Timer = new DispatcherTimer();

        /// <summary>
        /// Points at ResultStack or SearchStack; every assignment in this class also sets
        /// HistoryNavControl.ItemsSource, so the history control shows the same stack. The top
        /// entry (FirstOrDefault) is the page on screen, and NavigateBack never pops the last
        /// remaining entry.
        /// </summary>
        private UI.ObservableStack<NavItem> CurrentStack;
        public static readonly DependencyProperty IsStressModeProperty =
            DependencyProperty.Register("IsStressMode", typeof(bool), typeof(RENVADEXTalreNia), new PropertyMetadata(false));

        /// <summary>
        /// Each expression run under the "Search" name is added here, after which the add-in is
        /// told to refresh its "SRCH_RecentSearches" control.
        /// </summary>
        private HitList RecentSearchesHits = HitList.getHitList("RecentSearches", 500);
        private UI.ObservableStack<NavItem> ResultStack;
        private UI.ObservableStack<NavItem> SearchStack;

        /// <summary>
        /// Its enter and exit events stop and restart the countdown, and its IsIdle state also
        /// keeps ValidateTimerStart false.
        /// </summary>
        private SystemIdleTimer systemIdleTimer = new SystemIdleTimer(300);
        private RENVADEX.Outlook.Api.Explorer _ParentExplorer;
        /// <summary>
        /// Set when Search is asked to run a search-box query before the control has loaded;
        /// UserControl_Loaded raises the search event then and clears it.
        /// </summary>
        private bool IsSearchEventPending;
        private bool ControlLoaded;
        /// <summary>
        /// True from the start of Reload's dispatched work until LaunchQueryAsync finishes or
        /// PublishError runs; Reload, Refresh_Checked, SearchTextBox_Search and OnClearSearch do
        /// nothing while it is set.
        /// </summary>
        private bool QueryInProgress;
        /// <summary>
        /// Seconds left in the countdown; TickHandler shows and decrements it and calls Reload once
        /// it reaches zero.
        /// </summary>
        private int counter;
        /// <summary>
        /// False after mouse or key input (ResetTimer); the next tick, 30 seconds later, sets it
        /// back to true and restarts a full countdown instead of counting down.
        /// </summary>
        private bool Idle = true;
        /// <summary>
        /// Master list of every view, hidden ones included; nothing in this class clears it, so
        /// each addition in LoadViews checks the GUID first, and the grouped tree in
        /// ViewItemsSource is rebuilt from it.
        /// </summary>
        private List<ViewItem> ViewItemList { get; } = new List<ViewItem>();
        /// <summary>
        /// Makes the first InitServer call of each control wait two seconds before doing anything;
        /// later calls skip the delay.
        /// </summary>
        private bool StartUpCall = true;
        /// <summary>
        /// Serialises InitServer so overlapping server-change notifications and the Loaded call
        /// cannot load views and groups at the same time.
        /// </summary>
        private readonly AsyncLock mutex = new AsyncLock();
        /// <summary>
        /// GUID of the server the current views and groups were built for; every failure path in
        /// InitServer sets it to null so the next InitServer, or the next Reload, tries again.
        /// </summary>
        private string currentServerGUID;
        /// <summary>
        /// Static, so LoadViews creates it once for all controls; search queries and single-item
        /// queries get it through SetView.
        /// </summary>
        private static ViewItem TmpView;
        /// <summary>
        /// Transition of the last navigation; InteractionOn reads it to decide whether the
        /// DataLoaded state animates, and PublishError sets it to Error.
        /// </summary>
        private NavTransition Transition;

        /// <summary>
        /// Lets the two-argument PublishError overload be queued with Dispatcher.BeginInvoke.
        /// </summary>
        private delegate void publishErrorDelegate(object sender, Exception ex);

        /// <summary>
        /// Setting it also hands the explorer to ResultsView when that element exists.
        /// </summary>
        internal Explorer ParentExplorer
        {
            get { return _ParentExplorer; }
            set
            {
                _ParentExplorer = value;
                if (ResultsView != null) ResultsView.ParentExplorer = value;
            }
        }

        /// <summary>
        /// Returns the window handle used as owner for the view dialogs and passed as a callback to
        /// the view model and credential proxies. It marshals to the UI thread, prefers the
        /// explorer's owner window, falls back to the HwndSource hosting this control, and returns
        /// IntPtr.Zero when neither is available or when an exception is logged.
        /// </summary>
        public IntPtr GetSafeHandle()
        {
            try
            {
                if (!Dispatcher.CheckAccess())
                {
                    // Dispatcher.Invoke blocks the caller until the UI thread has worked out the
                    // handle.
                    return Dispatcher.Invoke(GetSafeHandle);
                }
                if (ParentExplorer != null)
                {
                    return Helpers.GetOwnerWindow(ParentExplorer).Handle;
                }
                if (PresentationSource.FromVisual(this) is System.Windows.Interop.HwndSource src) return src.Handle;
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.WarningPersistent, ex);
            }
            return IntPtr.Zero;
        }
        public bool IsStressMode
        {
            get => (bool)GetValue(IsStressModeProperty);
            set => SetValue(IsStressModeProperty, value);
        }

        public static readonly RoutedEvent DataLoadCompletedEvent = EventManager.RegisterRoutedEvent(
            "DataLoadCompleted", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RENVADEXTalreNia));

        public event RoutedEventHandler DataLoadCompleted
        {
            add => AddHandler(DataLoadCompletedEvent, value);
            remove => RemoveHandler(DataLoadCompletedEvent, value);
        }

        public static readonly RoutedEvent DataLoadStartingEvent = EventManager.RegisterRoutedEvent(
            "DataLoadStarting", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(RENVADEXTalreNia));

        public event RoutedEventHandler DataLoadStarting
        {
            add => AddHandler(DataLoadStartingEvent, value);
            remove => RemoveHandler(DataLoadStartingEvent, value);
        }

        /// <summary>
        /// Every change of SelectedView persists its GUID through SaveSettings.
        /// </summary>
        private static void OnSelectedViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as RENVADEXTalreNia)?.SaveSettings();
        }

        /// <summary>
        /// The constructor binds this OneWayToSource to the view model's CurrentQuery, so each
        /// assignment here is pushed to the view model.
        /// </summary>
        public static readonly DependencyProperty CurrentQueryProperty =
            DependencyProperty.Register("CurrentQuery",
            typeof(RenvadexQuery<ViewItem>), typeof(RENVADEXTalreNia));
        public RenvadexQuery<ViewItem> CurrentQuery
        {
            get => (RenvadexQuery<ViewItem>)GetValue(CurrentQueryProperty);
            set => SetValue(CurrentQueryProperty, value);
        }

        public static readonly DependencyProperty IsLoadingProperty =
            DependencyProperty.Register("IsLoading",
            typeof(bool), typeof(RENVADEXTalreNia),
                new PropertyMetadata(false));

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public static readonly DependencyProperty WelcomeScreenVisibilityProperty =
            DependencyProperty.Register("WelcomeScreenVisibility",
            typeof(Visibility), typeof(RENVADEXTalreNia),
                new PropertyMetadata(Visibility.Collapsed));

        public Visibility WelcomeScreenVisibility
        {
            get => (Visibility)GetValue(WelcomeScreenVisibilityProperty);
            set => SetValue(WelcomeScreenVisibilityProperty, value);
        }

        public static readonly DependencyProperty UserGroupsProperty =
            DependencyProperty.Register("UserGroups",
            typeof(ObservableCollection<object>), typeof(RENVADEXTalreNia));
        /// <summary>
        /// Reads and writes marshal to the UI thread when needed; the setter then also copies the
        /// collection to the main view model on the calling thread.
        /// </summary>
        public ObservableCollection<object> UserGroups
        {
            get
            {
                if (Dispatcher.CheckAccess()) return (ObservableCollection<object>)GetValue(UserGroupsProperty);
                return Dispatcher.Invoke(() => (ObservableCollection<object>)GetValue(UserGroupsProperty));
            }
            set
            {
                if (Dispatcher.CheckAccess())
                {
                    SetValue(UserGroupsProperty, value);
                }
                else
                {
                    Dispatcher.Invoke(() =>
                    {
                        SetValue(UserGroupsProperty, value);
                    });
                }
                // The ticket view models take the user's groups from the main view model.
                Globals.MainViewModel.UserGroups = value;
            }
        }

        /// <summary>
        /// The default value in the metadata is one collection shared by every instance, which is
        /// why the constructor assigns each control its own.
        /// </summary>
        public static readonly DependencyProperty ViewItemsSourceProperty =
            DependencyProperty.Register("ViewItemsSource",
            typeof(ObservableRangeCollection<ViewItem>), typeof(RENVADEXTalreNia),
                new PropertyMetadata(new ObservableRangeCollection<ViewItem>()));

        public ObservableRangeCollection<ViewItem> ViewItemsSource
        {
            get => (ObservableRangeCollection<ViewItem>)GetValue(ViewItemsSourceProperty);
            set => SetValue(ViewItemsSourceProperty, value);
        }

        /// <summary>
        /// Bound OneWayToSource to the view model's SelectedView in the constructor; the change
        /// callback saves the choice.
        /// </summary>
        public static readonly DependencyProperty SelectedViewProperty =
            DependencyProperty.Register("SelectedView",
            typeof(ViewItem), typeof(RENVADEXTalreNia),
                new PropertyMetadata(OnSelectedViewChanged));
        public ViewItem SelectedView
        {
            get => (ViewItem)GetValue(SelectedViewProperty);
            set => SetValue(SelectedViewProperty, value);
        }

        /// <summary>
        /// Incremented after each Reload whose query completes without an exception.
        /// </summary>
        public static readonly DependencyProperty ReloadCountProperty =
            DependencyProperty.Register("ReloadCount",
            typeof(int), typeof(RENVADEXTalreNia), new PropertyMetadata(0));

        public static readonly DependencyProperty ErrorMessagesProperty =
            DependencyProperty.Register("ErrorMessages", typeof(ObservableCollection<ErrorMessage>), typeof(RENVADEXTalreNia), new PropertyMetadata(null));

        public ObservableCollection<ErrorMessage> ErrorMessages
        {
            get => (ObservableCollection<ErrorMessage>)GetValue(ErrorMessagesProperty);
            set => SetValue(ErrorMessagesProperty, value);
        }

        public int ReloadCount
        {
            get => (int)GetValue(ReloadCountProperty);
            set => SetValue(ReloadCountProperty, value);
        }

        /// <summary>
        /// Registers for ErrorMessage broadcasts, creates the view model and sets up the two
        /// navigation stacks; a server that is not valid yet is tolerated and picked up later by
        /// InitServer. Any exception is logged, except in the designer where it is swallowed.
        /// </summary>
        public RENVADEXTalreNia()
        {
            try
            {
                InitializeComponent();
                // Only messages aimed at this control, or at no particular target, are shown.
                Messenger.Default.Register<ErrorMessage>(this, msg =>
                  {
                      if (msg?.IsTargetOrNotSpecified(this) == true)
                          PublishError(msg);
                  }, false);
                if (Globals.ThisAddIn != null) Globals.ThisAddIn.SetTheme(this);
                // Globals.CurrentServer can throw InvalidServerException before a server is
                // configured; the view model is then created with a null server.
                RENVADEXServer server = null;
                try
                {
                    server = Globals.CurrentServer;
                }
                catch (InvalidServerException) { }
                try
                {
                    // A failure here is only logged; the constructor goes on to set up the
                    // bindings and stacks.
                    DataContext = new ViewModel.TalreNiaViewModel(GetHashCode(), server, GetSafeHandle, this);
                }
                catch (Exception e)
                {
                    Logger.Fatal(new Exception("Unable to initialize TalreNia ViewModel!", e));
                }

                // OneWayToSource pushes SelectedView and CurrentQuery from this control into the
                // view-model properties of the same names; nothing flows back through these
                // bindings.
                var bndSelectedView = new Binding("SelectedView") { Mode = BindingMode.OneWayToSource };
                BindingOperations.SetBinding(this, SelectedViewProperty, bndSelectedView);
                var bndCurrentQuery = new Binding("CurrentQuery") { Mode = BindingMode.OneWayToSource };
                BindingOperations.SetBinding(this, CurrentQueryProperty, bndCurrentQuery);

                // Fresh collections per instance rather than the shared metadata default.
                ErrorMessages = new ObservableCollection<ErrorMessage>();
                ViewItemsSource = new ObservableRangeCollection<ViewItem>();
                ResultStack = new ObservableStack<NavItem>() { Name = "ResultStack" };
                SearchStack = new ObservableStack<NavItem>() { Name = "SearchStack" };
                HistoryNavControl.ItemsSource = CurrentStack = ResultStack;
                Refresh.Checked += Refresh_Checked;
                // Disabled until InitServer confirms a valid server; StartTimer and ResetTimer do
                // nothing while it is disabled.
                Refresh.IsEnabled = false;
            }
            catch (Exception ex)
            {
                // In the designer the failure is expected and not logged.
                if ((bool)GetValue(DesignerProperties.IsInDesignModeProperty)) return;
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        public TalreNiaViewModel VM => (TalreNiaViewModel)DataContext;

        /// <summary>
        /// Only a server change or completion of server initialisation starts InitServer; being
        /// async void, the handler has to catch and log, or the exception would be rethrown on the
        /// synchronization context.
        /// </summary>
        private async void HandleGlobalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                switch (e.PropertyName)
                {
                    case nameof(Globals.CurrentServer):
                    case nameof(Globals.CurrentServerInitialized):
                        await InitServer().ConfigureAwait(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Rebuilds everything that depends on the server. It starts on the UI thread,
        /// re-dispatching itself otherwise, and inside the lock returns early when the server GUID
        /// is unchanged. Otherwise it clears groups and pages, asks the view model to switch
        /// servers, loads views, loads and publishes user groups, and then either enables Refresh
        /// with a four-second countdown or disables Refresh and the timer. Any failure clears
        /// currentServerGUID so the work is retried.
        /// </summary>
        private async Task InitServer()
        {
            try
            {
                if (Dispatcher.CheckAccess())
                {
                    using (await mutex.LockAsync())
                    {
                        // One-off two-second wait on this control's first call.
                        if (StartUpCall) { await Task.Delay(2000); StartUpCall = false; }
                        // If the GUID of the initialized server has not changed, nothing is done.
                        // This makes repeated property-change notifications cheap, and the views
                        // are built once the add-in has initialized the server.
                        if (currentServerGUID == Globals.GetCurrentServer()?.GUID) return;
                        // Recorded before loading; notifications queued behind the lock then find
                        // the same GUID and return early.
                        currentServerGUID = (Globals.GetCurrentServer()?.GUID);

                        // Clearing the previous server's groups and pages first keeps them from
                        // showing against the new server.
                        UserGroups?.Clear();
                        UserGroups = null;
                        ResetView();

                        bool isValidServer = true;
                        try
                        {
                            // With no server or no view model nothing is loaded, isValidServer
                            // stays true and Refresh is still enabled.
                            if (Globals.GetCurrentServer() != null && VM != null)
                            {
                                // The &= keeps a false from any step while the later steps still
                                // run; for example, if OnServerChanged returns false, views and
                                // groups are still loaded, but Refresh ends up disabled and the
                                // GUID cleared.
                                isValidServer &= await VM.OnServerChanged(Globals.CurrentServer).ConfigureAwait(false);
                                isValidServer &= await LoadViews(Globals.CurrentServer).ConfigureAwait(false);
                                var Results = await LoadGroupAsync().ConfigureAwait(false);
                                isValidServer &= await PublishUserGroups(Results).ConfigureAwait(false);
                            }
                        }
                        catch (InvalidServerException)
                        {
                            // Clearing the GUID lets a later call retry; isValidServer keeps the
                            // value reached before the exception.
                            currentServerGUID = null;
                        }
                        // The Refresh toggle and the timer belong to the UI thread, and the awaits
                        // above may have resumed elsewhere because of ConfigureAwait(false).
                        await Dispatcher.InvokeAsync(() =>
                        {
                            if (isValidServer)
                            {
                                Refresh.IsEnabled = true;
                                // The first countdown is four seconds: StartTimer(4) shows 00:04,
                                // the ticks show 00:03, 00:02 and 00:01, and the fourth tick calls
                                // Reload.
                                StartTimer(4);
                            }
                            else
                            {
                                currentServerGUID = null;
                                Refresh.IsEnabled = false;
                                StopTimer();
                            }
                        });
                    }
                }
                else
                {
                    // InvokeAsync yields an operation wrapping InitServer's task; the first await
                    // gets that task, the second waits for it to finish.
                    await await Dispatcher.InvokeAsync(InitServer);
                }
            }
            catch (Exception ex)
            {
                // Clearing the GUID makes the next call retry, and Refresh stays usable so the
                // user can trigger that retry.
                currentServerGUID = null;
                await Dispatcher.InvokeAsync(() =>
                {
                    PublishError(null, ex);
                    Refresh.IsEnabled = true;
                });
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Adds a message to ErrorMessages on the UI thread, skipping it when the same instance or
        /// another message with the same ErrorID is already listed. Calls from other threads are
        /// re-queued through the local function and return immediately.
        /// </summary>
        private void PublishError(ErrorMessage message)
        {
            void ShowErrorMessage()
            {
                PublishError(message);
            }

            try
            {
                if (!Dispatcher.CheckAccess())
                {
                    Dispatcher.BeginInvoke((Action)ShowErrorMessage);
                    return;
                }
                if (ErrorMessages != null && !ErrorMessages.Contains(message) && !ErrorMessages.Where(msg => string.Equals(msg.ErrorID, message.ErrorID)).Any())
                    ErrorMessages.Add(message);
            }

            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Clears errors, cleans up every bundle on both stacks, returns to the result stack and
        /// empties the view model's items, view and groups. Used when the server changes and after
        /// a view is deleted.
        /// </summary>
        private void ResetView()
        {
            try
            {
                ClearError();
                CleanStack(ResultStack);
                CleanStack(SearchStack);
                HistoryNavControl.ItemsSource = CurrentStack = ResultStack;
                CurrentQuery = null;
                if (VM != null)
                {
                    VM.ItemsSource = null;
                    VM.ItemsView = null;
                    VM.ViewGroups = null;
                }
            }
            catch (Exception ex)
            {
                // The error is queued to the dispatcher rather than reported inline.
                Dispatcher.InvokeAsync(() => PublishError(null, ex));
            }
        }

        /// <summary>
        /// Starts the idle monitor and the countdown timer, subscribes to global property changes
        /// and then runs InitServer. Unloaded calls Dispose, which removes all of these, so each
        /// Loaded has to add them again.
        /// </summary>
        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                systemIdleTimer.OnEnterIdleState += OnEnterIdleState;
                systemIdleTimer.OnExitIdleState += OnExitIdleState;
                systemIdleTimer.Start();
                _Timer.Tick += TickHandler;
                _Timer.Interval = TimeSpan.FromSeconds(1);
                ControlLoaded = true;
                // Dispose unregisters every message handler, so the constructor's registration is
                // gone after an unload; unregistering first keeps a single handler when Loaded
                // runs for the first time.
                Messenger.Default.Unregister<ErrorMessage>(this);
                Messenger.Default.Register<ErrorMessage>(this, msg =>
                  {
                      if (msg?.IsTargetOrNotSpecified(this) == true)
                          PublishError(msg);
                  }, false);
                Globals.GlobalPropertyChanged += HandleGlobalPropertyChanged;
                // Runs a search that Search received before the control had loaded.
                if (IsSearchEventPending)
                {
                    SearchBox?.RaiseSearchEvent();
                    IsSearchEventPending = false;
                }
                // The server may already be known at load time, so views are loaded here rather
                // than waiting for a property-change notification.
                await InitServer();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Undoes the subscriptions made in UserControl_Loaded and the message registration, and
        /// stops both timers; the navigation stacks and their bundles are left as they are.
        /// </summary>
        public void Dispose()
        {
            Globals.GlobalPropertyChanged -= HandleGlobalPropertyChanged;
            Messenger.Default.Unregister(this);
            if (_Timer != null)
            {
                _Timer.Stop();
                _Timer.Tick -= TickHandler;
            }
            if (systemIdleTimer != null)
            {
                systemIdleTimer.Stop();
                systemIdleTimer.OnEnterIdleState -= OnEnterIdleState;
                systemIdleTimer.OnExitIdleState -= OnExitIdleState;
            }
        }

        /// <summary>
        /// Cleans up each bundle on a snapshot of the stack before clearing it; a null stack is
        /// ignored.
        /// </summary>
        private void CleanStack(ObservableStack<NavItem> stack)
        {
            stack?.ToList().ForEach(item => { item.Bundle?.Cleanup(); });
            stack?.Clear();
        }

        /// <summary>
        /// Clears the stack but hands back its bundles as ICleanup so the caller decides when to
        /// clean them; a null stack gives null.
        /// </summary>
        private List<ICleanup> DeferedCleanStack(ObservableStack<KeyValuePair<string, QueryBundle>> stack)
        {
            var cleanUpGroup = stack?.Select(item => item.Value)?.Cast<ICleanup>()?.ToList();
            stack?.Clear();
            return cleanUpGroup;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Looks up a group by GUID in ViewItemList; a missing group is created only when a name is
        /// given, and the new group goes straight into ViewItemsSource, not into ViewItemList.
        /// LoadViews passes a null name, so a view whose Group GUID matches nothing gets null here
        /// and lands at the top level.
        /// </summary>
        protected ViewItem GetOrCreateViewGroup(string guid, string name)
        {
            var group = ViewItemList.FirstOrDefault(v => v.GUID == guid);
            if (group == null && name != null)
            {
                group = new ViewItem()
                {
                    GUID = guid ?? Guid.NewGuid().ToString(),
                    Label = name,
                    Type = ViewType.Group,
                    IsVisible = true,
                    Order = ViewItemList.Count
                };
                ViewItemsSource.Add(group);
            }
            return group;
        }

        /// <summary>
        /// Builds ViewItemList from the view files in Shared.Globals.ViewFolder plus built-in views
        /// chosen by the server's integration pack version, decides visibility, rebuilds the
        /// grouped ViewItemsSource on the UI thread and restores the saved selection. The hidden
        /// TmpView is created once for all controls. Returns false after SetError when a file fails
        /// to load or any other step throws.
        /// </summary>
        private async Task<bool> LoadViews(RENVADEXServer server)
        {
            try
            {
                //#1 LOAD PRESEDED VIEWS
                if (TmpView == null)
                    TmpView = await new ViewItem()
                    {
                        GUID = "7cdacd83-ef85-4d65-9414-d7d485a191fc",
                        Type = ViewType.Hidden,
                        Duplicates_IsChecked = false
                    }.PostInit();

                // A single unreadable file stops the whole load and returns false; a file whose
                // GUID is already listed is skipped, so repeated calls after a server change add
                // nothing twice.
                foreach (var viewPath in Directory.GetFiles(Shared.Globals.ViewFolder))
                {
                    try
                    {
                        var view = await ViewItem.Load(viewPath).PostInit();
                        if (!ViewItemList.Where(v => string.Equals(v.GUID, view.GUID)).Any()) ViewItemList.Add(view);
                    }
                    catch (Exception ex)
                    {
                        SetError(new Exception(string.Format("Unable to load View '{0}'", viewPath), ex));
                        return false;
                    }
                }

                // Every non-separator view, file-loaded or built-in, becomes undecided (null); the
                // version overrides below may hide some explicitly, and the remaining nulls are
                // settled by the defaults at the end.
                ViewItemList.Where(v => v.Type != ViewType.Separator).ToList().ForEach(v => { v.IsVisible = null; });


                //#2 LOAD VIEW OVERRIDES
                if (server.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0)
                {
                    if (ViewItemList.Where(v => string.Equals(v.GUID, "939821DF-F09C-47A7-9745-3A2983389D1C")).Any())
                        ViewItemList.Where(v => string.Equals(v.GUID, "939821DF-F09C-47A7-9745-3A2983389D1C")).ToList().ForEach(v => v.IsVisible = false);

                    if (!ViewItemList.Where(v => string.Equals(v.GUID, "51F0C460-5C16-4470-B60A-475D635F4934")).Any())
                        ViewItemList.Add(await new ViewItem()
                        {
                            GUID = "51F0C460-5C16-4470-B60A-475D635F4934",
                            Order = -10,
                            Label = "My Requests",
                            Type = ViewType.Default,
                            Mode = ViewMode.User,
                            SearchQual = @"TT:=Request custPersonId:=$ME$",
                            UseGroupFiltering = false,
                        }.PostInit());

                    var views = ViewItemList.FirstOrDefault(v => string.Equals(v.GUID, "76301ED6-AE46-482D-A2AA-60AE048290AF"));
                    // Replaced when missing or older than Version 1; a stored copy with Version 0,
                    // for example, is removed and this Version 1 definition added in its place.
                    if (views == null || views.Version < 1)
                    {
                        if (views != null) ViewItemList.Remove(views);
                        // Group names the Approvals group added further down, so the tree rebuild
                        // nests this view under it.
                        ViewItemList.Add(await new ViewItem()
                        {
                            GUID = "76301ED6-AE46-482D-A2AA-60AE048290AF",
                            Order = 0,
                            Version = 1,
                            Label = "My Pending Approvals",
                            Group = "257DB020-6A77-46F5-9A14-8B96DD2EE3BE",
                            Type = ViewType.Default,
                            Mode = ViewMode.User,
                            SearchQual = "Status:=(Pending Hold \"More Information\")",
                            Form = "AP:Detail-Signature",
                            UseGroupFiltering = false,
                            UseStatusFiltering = false,
                        }.PostInit());
                    }

                    // Same version rule as the pending-approvals view; this one also sorts by
                    // ModifiedDateSig, newest first.
                    views = ViewItemList.FirstOrDefault(v => string.Equals(v.GUID, "652E64B2-516A-41FF-8051-6DBE9DE53981"));
                    if (views == null || views.Version < 1)
                    {
                        if (views != null) ViewItemList.Remove(views);
                        ViewItemList.Add(await new ViewItem()
                        {
                            GUID = "652E64B2-516A-41FF-8051-6DBE9DE53981",
                            Order = 1,
                            Version = 1,
                            Label = "My Approval History",
                            Group = "257DB020-6A77-46F5-9A14-8B96DD2EE3BE",
                            Type = ViewType.Default,
                            Mode = ViewMode.User,
                            SearchQual = "Status:=(Approved Rejected Error)",
                            Form = "AP:Detail-Signature",
                            UseGroupFiltering = false,
                            UseStatusFiltering = false,
                            SortProperty = "ModifiedDateSig",
                            SortDirection = System.ComponentModel.ListSortDirection.Descending,
                        }.PostInit());
                    }
                }
                else
                {
                    // Older servers get all three newer views hidden and the assignee-mode My
                    // Requests view added instead, sorted by ParentID, newest first.
                    if (ViewItemList.Where(v =>
                        string.Equals(v.GUID, "51F0C460-5C16-4470-B60A-475D635F4934") ||
                        string.Equals(v.GUID, "76301ED6-AE46-482D-A2AA-60AE048290AF") ||
                        string.Equals(v.GUID, "652E64B2-516A-41FF-8051-6DBE9DE53981")).Any())
                        ViewItemList.Where(v =>
                            string.Equals(v.GUID, "51F0C460-5C16-4470-B60A-475D635F4934") ||
                            string.Equals(v.GUID, "76301ED6-AE46-482D-A2AA-60AE048290AF") ||
                            string.Equals(v.GUID, "652E64B2-516A-41FF-8051-6DBE9DE53981")).ToList().ForEach(v => v.IsVisible = false);

                    if (!ViewItemList.Where(v => string.Equals(v.GUID, "939821DF-F09C-47A7-9745-3A2983389D1C")).Any())
                        ViewItemList.Add(await new ViewItem()
                        {
                            GUID = "939821DF-F09C-47A7-9745-3A2983389D1C",
                            Order = -10,
                            Label = "My Requests",
                            Type = ViewType.Default,
                            Mode = ViewMode.Assignee,
                            SearchQual = @"custPersonId:=$ME$",
                            UseGroupFiltering = false,
                            SortProperty = "ParentID",
                            SortDirection = ListSortDirection.Descending
                        }.PostInit());
                }


                //#3 LOAD APPROVALS VIEWS
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "257DB020-6A77-46F5-9A14-8B96DD2EE3BE")).Any())
                    ViewItemList.Add(new ViewItem()
                    {
                        GUID = "257DB020-6A77-46F5-9A14-8B96DD2EE3BE",
                        Order = -9,
                        Type = ViewType.Group,
                        Label = "Approvals"
                    });


                //#4 SEPERATOR
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "7C42C304-39E6-44A3-A15B-D7F2DE2AD44F")).Any())
                    ViewItemList.Add(new ViewItem()
                    {
                        GUID = "7C42C304-39E6-44A3-A15B-D7F2DE2AD44F",
                        Order = -1,
                        Type = ViewType.Separator
                    });


                //#5 LOAD ASSIGNMENT VIEWS
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "7674a12a-787a-4921-b27b-213c3f35b1b2")).Any())
                    ViewItemList.Add(await new ViewItem()
                    {
                        GUID = "7674a12a-787a-4921-b27b-213c3f35b1b2",
                        Order = 0,
                        Label = "Submitted By Me",
                        Type = ViewType.Default,
                        Mode = ViewMode.Assignee,
                        Submitters = new object[] { Keywords.USER },
                        UseGroupFiltering = false
                    }.PostInit());
                // Like the earlier built-ins, each entry here is added only when its GUID is not
                // yet listed, so a view loaded from a file with the same GUID is kept instead.
                // Order values place them relative to one another: Approvals at -9, a separator at
                // -1, then the assignment, management and major-incident views from 0 upward with
                // separators at 3 and 6.
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "7bc14f19-78ce-4cf9-a89d-51905dd2e162")).Any())
                    ViewItemList.Add(await new ViewItem()
                    {
                        GUID = "7bc14f19-78ce-4cf9-a89d-51905dd2e162",
                        Order = 1,
                        Label = "Assigned To Me",
                        Type = ViewType.Default,
                        Mode = ViewMode.Assignee,
                        Assignees = new object[] { Keywords.USER }
                    }.PostInit());
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "bc11dcbf-3362-438c-af10-3b7ff64e0d8c")).Any())
                    ViewItemList.Add(await new ViewItem()
                    {
                        GUID = "bc11dcbf-3362-438c-af10-3b7ff64e0d8c",
                        Order = 2,
                        Label = "Assigned To My Groups",
                        Type = ViewType.Default,
                        Mode = ViewMode.Assignee,
                        AssignedToMySelectedGroups = true
                    }.PostInit());


                //#6 SEPERATOR
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "6ba4660a-23f7-44db-a8e5-3e97809cf0ca")).Any())
                    ViewItemList.Add(new ViewItem()
                    {
                        GUID = "6ba4660a-23f7-44db-a8e5-3e97809cf0ca",
                        Order = 3,
                        Type = ViewType.Separator
                    });


                //#7 LOAD MANAGEMENT VIEWS
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "15e3de30-d484-424d-a074-24bd5142afa5")).Any())
                    ViewItemList.Add(await new ViewItem()
                    {
                        GUID = "15e3de30-d484-424d-a074-24bd5142afa5",
                        Order = 4,
                        Label = "Managed By Me",
                        Type = ViewType.Default,
                        Mode = ViewMode.Manager,
                        Managers = new object[] { Keywords.USER }
                    }.PostInit());
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "deb49887-0ec4-4d62-a12e-759fe28f9f52")).Any())
                    ViewItemList.Add(await new ViewItem()
                    {
                        GUID = "deb49887-0ec4-4d62-a12e-759fe28f9f52",
                        Order = 5,
                        Label = "Managed By My Groups",
                        Type = ViewType.Default,
                        Mode = ViewMode.Manager,
                        ManagedByMySelectedGroups = true
                    }.PostInit());


                //#8 SEPERATOR
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "891f4f0b-6aa2-4620-bc25-904638fcc3bf")).Any())
                    ViewItemList.Add(new ViewItem()
                    {
                        GUID = "891f4f0b-6aa2-4620-bc25-904638fcc3bf",
                        Order = 6,
                        Type = ViewType.Separator
                    });


                //#9 LOAD MAJOR INCIDENT VIEWS
                if (!ViewItemList.Where(v => string.Equals(v.GUID, "6e696bd9-3eac-4246-9cb5-691108a229d0")).Any())
                    ViewItemList.Add(await new ViewItem()
                    {
                        GUID = "6e696bd9-3eac-4246-9cb5-691108a229d0",
                        Order = 7,
                        Label = "Major Incidents",
                        Type = ViewType.Default,
                        Mode = ViewMode.Assignee,
                        SearchQual = "Priority:=Critical TT:=Incident"
                    }.PostInit());

                //#10 Define Default Visibiliy on the new views
                ViewItemList.Where(v => v.Mode != ViewMode.User && v.IsVisible == null).ToList().ForEach(v => { v.IsVisible = Globals.CurrentUser.IsSupportStaff ?? false; });
                // User-mode views left undecided become visible for everyone; the statement before
                // it makes every other undecided view visible only when the current user's
                // IsSupportStaff is true, null counting as false.
                ViewItemList.Where(v => v.Mode == ViewMode.User && v.IsVisible == null).ToList().ForEach(v => { v.IsVisible = true; });

                // ViewItemsSource is a dependency property of this control, so the tree is rebuilt
                // on the UI thread.
                await Dispatcher.InvokeAsync(() =>
                {
                    // Emptying both the top level and each view's Items first means repeated loads
                    // start from an empty tree.
                    ViewItemsSource.Clear();
                    ViewItemList.Where(v => v.Items?.Any() ?? false).ToList().ForEach(v => v.Items.Clear());
                    // Views are grouped by their Group GUID: a null key goes to the top level, a
                    // key naming a listed group puts its views into that group's Items, and a key
                    // with no such group falls back to the top level. The Approvals group has no
                    // Group of its own, so it sits at the top level.
                    ViewItemList.GroupBy(v => v.Group).ToList().ForEach(g =>
                    {
                        if (g.Key == null) ViewItemsSource.AddRange(g);
                        else
                        {
                            var group = GetOrCreateViewGroup(g.Key, null);
                            if (group != null) group.AddRange(g);
                            else ViewItemsSource.AddRange(g);
                        }
                    });
                    ViewItemList.Where(v => v.Type == ViewType.Group).ToList().ForEach(v => { v.IsVisible = v.Items?.Any(i => i.IsVisible == true) ?? false; });
                });
                // Runs after the tree exists so the saved selection can be matched against visible
                // views.
                await LoadSettings();
            }
            catch (Exception ex)
            {
                SetError(new Exception("Error loading Views", ex));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the view to select: the visible view with the saved GUID when a GUID is saved,
        /// otherwise the current selection, and when that comes out null the first visible
        /// non-separator view in ViewItemList order. A saved GUID whose view is now hidden yields
        /// null and falls through to that first visible view. Errors fall back to ResetSettings.
        /// </summary>
        private async Task LoadSettings()
        {
            try
            {
                var selectedView = await Dispatcher.InvokeAsync(() => SelectedView);
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.TalreNia_SelectedViewGUID))
                {
                    selectedView = ViewItemList.Where(v =>
                        v.IsVisible == true && string.Equals(v.GUID, Properties.Settings.Default.TalreNia_SelectedViewGUID)).FirstOrDefault();
                }
                if (selectedView == null)
                {
                    selectedView = ViewItemList.Where(v =>
                        v.Type != ViewType.Separator && v.IsVisible == true).FirstOrDefault();
                }
                // Assigning SelectedView fires OnSelectedViewChanged, so a fallback choice is
                // written back to the settings straight away.
                if (selectedView != null) await Dispatcher.InvokeAsync(() => SelectedView = selectedView);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                await ResetSettings();
            }
        }

        /// <summary>
        /// Restores the selected view's defaults through DefaultAll(true) and checks every user
        /// group; the group entries are typed as object, so IsChecked is set through dynamic.
        /// Failures are logged as warnings.
        /// </summary>
        public async Task ResetSettings()
        {
            try
            {
                var selectedView = await Dispatcher.InvokeAsync(() => SelectedView);
                if (selectedView != null) await selectedView.DefaultAll(true);
                if (UserGroups != null) UserGroups.ToList().ForEach(g => { ((dynamic)g).IsChecked = true; });
            }
            catch (Exception ex)
            {
                Logger.Warning(ex);
            }
        }

        /// <summary>
        /// Writes the setting only when the selected view's GUID differs from the stored one, so
        /// selecting the same view again does not save; a null selection leaves the stored GUID
        /// alone.
        /// </summary>
        public void SaveSettings()
        {
            try
            {
                bool isDirty = false;
                if (SelectedView != null && !String.Equals(Properties.Settings.Default.TalreNia_SelectedViewGUID, SelectedView.GUID))
                {
                    Properties.Settings.Default.TalreNia_SelectedViewGUID = SelectedView.GUID;
                    isDirty = true;
                }
                if (isDirty)
                    Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.WarningPersistent, ex);
            }
        }

        /// <summary>
        /// Any click inside the control postpones auto-refresh by 30 seconds.
        /// </summary>
        private void UserControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            ResetTimer();
        }

        /// <summary>
        /// Any key press inside the control postpones auto-refresh the same way.
        /// </summary>
        private void UserControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ResetTimer();
        }

        /// <summary>
        /// Checking the Refresh toggle reloads the selected view. Reload checks the toggle itself
        /// while QueryInProgress is already true, so that programmatic check comes back here and
        /// stops at the guard.
        /// </summary>
        private void Refresh_Checked(object sender, RoutedEventArgs e)
        {
            if (ControlLoaded && !QueryInProgress)
                Reload(null, NavTransition.None);
        }

        /// <summary>
        /// No auto-refresh happens while the system is idle.
        /// </summary>
        private void OnEnterIdleState(object sender, IdleEventArgs e)
        {
            StopTimer();
        }

        /// <summary>
        /// Leaving the idle state restarts a full countdown when the conditions in
        /// ValidateTimerStart hold.
        /// </summary>
        private void OnExitIdleState(object sender, IdleEventArgs e)
        {
            if (ValidateTimerStart)
                StartTimer();
        }


        /// <summary>
        /// Stops the timer as soon as any ValidateTimerStart condition fails. During a countdown it
        /// shows the remaining time and reloads at zero; after the 30-second pause set by
        /// ResetTimer it restores the one-second interval and starts a full countdown from
        /// AutoRefreshTimeSpan.
        /// </summary>
        private void TickHandler(object sender, EventArgs e)
        {
            if (!ValidateTimerStart)
            {
                StopTimer();
                return;
            }

            if (Idle)
            {
                if (counter > 0)
                {
                    var t = TimeSpan.FromSeconds(counter);
                    // Minutes and seconds: 75 seconds shows as 01:15.
                    CountDown.Content = $"{t:mm\\:ss}";
                    counter--;
                }
                else Reload(null, NavTransition.None);
            }
            else
            {
                _Timer.Interval = TimeSpan.FromSeconds(1);
                Idle = true;
                StartTimer();
            }
        }
        /// <summary>
        /// Hiding stops the countdown; showing starts a four-second countdown, but only when
        /// Refresh is enabled and the timer is not already running.
        /// </summary>
        public void OnVisibleChanged(bool Visible)
        {
            if (Visible)
            {
                if (Refresh.IsEnabled && !_Timer.IsEnabled) StartTimer(4);
            }
            else
                StopTimer();
        }

        /// <summary>
        /// True only when all of these hold: auto-refresh is enabled in settings, a view is
        /// selected, the result stack is current and no deeper than its root page, the last
        /// credential prompt was not cancelled, the search box is empty, the system is not idle, no
        /// search has been triggered, and there is no explorer or it shows this control. Opening an
        /// item, for example, pushes a second page, the count becomes 2 and the next tick stops the
        /// timer.
        /// </summary>
        private bool ValidateTimerStart
        {
            get
            {
                if (Properties.Settings.Default.AutoRefreshEnable &&
                    (SelectedView != null) && CurrentStack == ResultStack)
                    if ((CurrentStack?.Count ?? 0) <= 1 &&
                        Globals.CurrentServer.CredentialDialogResult != System.Windows.Forms.DialogResult.Cancel &&
                        string.IsNullOrWhiteSpace(SearchBox.Text))
                        if (!(systemIdleTimer?.IsIdle ?? false) && !SearchBox.IsSearchTriggered)
                            if (ParentExplorer == null || ParentExplorer.IsTalreNiaVisible == true) return true;
                return false;
            }
        }

        /// <summary>
        /// Restarts the countdown from the given number of seconds, or from AutoRefreshTimeSpan
        /// when none is given. It does nothing while Refresh is disabled, which covers a running
        /// query and an invalid server. The first value is shown at once and the counter already
        /// decremented, so StartTimer(4) shows 00:04 and leaves 3 for the first tick. The label is
        /// updated even when ValidateTimerStart keeps the timer stopped.
        /// </summary>
        private void StartTimer(int interval = -1)
        {
            if (!Refresh.IsEnabled) return;
            _Timer.Stop();
            _Timer.Interval = TimeSpan.FromSeconds(1);
            if (interval > 0)
                counter = interval;
            else
                counter = Properties.Settings.Default.AutoRefreshTimeSpan;

            var t = TimeSpan.FromSeconds(counter);
            CountDown.Content = $"{t:mm\\:ss}";
            counter--;

            if (ValidateTimerStart) _Timer.Start();
        }

        /// <summary>
        /// Enters the 30-second pause after user input: the label shows --:-- and the timer
        /// restarts so its next tick comes 30 seconds after this input, and continued activity
        /// keeps pushing the reload back. Does nothing while Refresh is disabled.
        /// </summary>
        private void ResetTimer()
        {
            if (!Refresh.IsEnabled) return;
            Idle = false;
            _Timer.Interval = TimeSpan.FromSeconds(30);
            CountDown.Content = "--:--";
            _Timer.Stop();

            if (ValidateTimerStart)
                _Timer.Start();
        }

        /// <summary>
        /// Stops counting and blanks the label; counter keeps its value until StartTimer sets it
        /// again.
        /// </summary>
        private void StopTimer()
        {
            CountDown.Content = "--:--";
            _Timer.Stop();
        }

        /// <summary>
        /// Starts a query for the current page. With no getQuery it reloads the selected view at
        /// the root of the result stack; with getQuery it runs that query as a new page. The call
        /// returns at once and does nothing before the control loads or while a query runs; the
        /// work is queued on the dispatcher as an async action, and exceptions there go to
        /// PublishError, which also clears QueryInProgress and ends the loading state.
        /// </summary>
        public void Reload(object source, NavTransition Transition, Func<Task<RenvadexQuery<ViewItem>>> getQuery = null, int startRecord = 0)
        {
            try
            {
                if (!ControlLoaded || QueryInProgress) return;
                Dispatcher.BeginInvoke(new Action(async () =>
                {
                    try
                    {
                        // ValidateTimerStart treats a cancelled credential prompt as a reason not
                        // to auto-refresh; the result is reset at the start of every reload.
                        Globals.CurrentServer.ResetCredentialDialogResult();
                        this.Transition = Transition;
                        QueryInProgress = true;
                        StopTimer();
                        InteractionOff(Transition);

                        Refresh.IsChecked = true;
                        ClearError();
                        // A view reload empties the search box, which ValidateTimerStart requires
                        // to be empty.
                        if (getQuery == null) SearchBox.Text = null;

                        // A failed InitServer left the GUID null; this retries it before querying.
                        if (currentServerGUID == null) await InitServer();

                        await LaunchQueryAsync(source, getQuery, startRecord);
                        InteractionOn(true);
                        QueryInProgress = false;
                        // After a successful query the countdown restarts from the full
                        // AutoRefreshTimeSpan.
                        if (ValidateTimerStart) StartTimer();
                        ReloadCount++;
                    }
                    catch (Exception ex)
                    {
                        await Dispatcher.InvokeAsync(() => PublishError(null, ex));
                    }
                }), null);
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Freezes the results frame only for animated transitions, shows the loading state and
        /// disables Refresh, which also turns StartTimer and ResetTimer into no-ops until
        /// InteractionOn.
        /// </summary>
        private void InteractionOff(NavTransition Transition)
        {
            if (Transition != NavTransition.None) ResultsView.FreezeFrame();
            IsLoading = true;
            Refresh.IsEnabled = false;
        }

        /// <summary>
        /// Ends the loading state. The DataLoaded visual state animates only for a Next transition
        /// and is queued at Loaded priority, below rendering, so it runs after render work already
        /// queued. With isValidServer false Refresh stays disabled and the countdown stops.
        /// </summary>
        private void InteractionOn(bool isValidServer)
        {
            switch (Transition)
            {
                case NavTransition.None:
                case NavTransition.Error:
                    Dispatcher.InvokeAsync(() => VisualStateManager.GoToState(ResultsView, "DataLoaded", false), DispatcherPriority.Loaded); break;
                case NavTransition.Next:
                    Dispatcher.InvokeAsync(() => VisualStateManager.GoToState(ResultsView, "DataLoaded", true), DispatcherPriority.Loaded); break;
                default:
                    Dispatcher.InvokeAsync(() => VisualStateManager.GoToState(ResultsView, "DataLoaded", false), DispatcherPriority.Loaded); break;
            }
            IsLoading = false; Refresh.IsChecked = false;

            if (isValidServer)
            {
                Refresh.IsEnabled = true;
            }
            else
            {
                Refresh.IsEnabled = false;
                StopTimer();
            }

        }

        /// <summary>
        /// Publishes the user's groups as UserGroups and as the group filter menu's items, on the
        /// UI thread. Returns false before the control is initialized or after an error, which is
        /// queued to PublishError; a null result leaves the current groups untouched but still
        /// returns true.
        /// </summary>
        private async Task<bool> PublishUserGroups(object[] Results)
        {
            try
            {
                if (!IsInitialized) return false;
                if (!Dispatcher.CheckAccess())
                {
                    // The outer await gets the task started on the UI thread, the inner one its
                    // result.
                    return await await Dispatcher.InvokeAsync(async () =>
                    {
                        return await PublishUserGroups(Results);
                    });
                }
                if (Results != null)
                {
                    // A new collection each time, shared by the property and the filter menu.
                    UserGroups = new ObservableCollection<object>(Results);
                    GroupFilterMenu.ItemsSource = UserGroups;
                }
                return true;
            }
            catch (Exception ex)
            {
                await Dispatcher.BeginInvoke(new publishErrorDelegate(PublishError), null, ex);
                return false;
            }
        }

        /// <summary>
        /// Turns a view into a query on the UI thread, re-dispatching itself otherwise. A null view
        /// throws ArgumentException, which Reload reports through PublishError.
        /// </summary>
        private async Task<RenvadexQuery<ViewItem>> Rebuild_Query(RENVADEXServer server, GetCredentialProxy credentialProxy, ViewItem View, int startRecord, int maxLimit)
        {
            if (Dispatcher.CheckAccess())
            {
                if (View == null) throw new ArgumentException("Please Select a View");
                // Only views without a Form take their criteria from the menus: with Request and
                // Incident checked, TicketTypes becomes SERVICE_REQUEST, MAINHELPDESK. Views with
                // a Form, such as the approval views, skip this step.
                if (View.Form == null)
                {
                    var @lstTicketTypesName = new List<string>();
                    if (View.Request_IsChecked) @lstTicketTypesName.Add("SERVICE_REQUEST");
                    if (View.Incident_IsChecked) @lstTicketTypesName.Add("MAINHELPDESK");
                    if (View.Task_IsChecked) @lstTicketTypesName.Add("TMSTASK");
                    if (View.WorkOrder_IsChecked) @lstTicketTypesName.Add("MAINWORKORDER");
                    if (View.Change_IsChecked) @lstTicketTypesName.Add("MAINCHANGE");
                    if (View.Problem_IsChecked) @lstTicketTypesName.Add("MAINPROBLEM");
                    if (View.KnownError_IsChecked) @lstTicketTypesName.Add("MAINKNOWNERROR");
                    View.TicketTypes = @lstTicketTypesName;

                    // Assignee views filter on the checked groups' Support_Group_ID values and
                    // manager views fill ManagedByGroups the same way; with UserGroups null the
                    // list becomes null, and other modes set neither.
                    if (View.Mode == ViewMode.Assignee) View.AssignedToGroups = UserGroups?.Where(g => ((dynamic)g).IsChecked == true).Select(g => ((dynamic)g).Support_Group_ID)?.Cast<string>()?.ToArray();
                    if (View.Mode == ViewMode.Manager) View.ManagedByGroups = UserGroups?.Where(g => ((dynamic)g).IsChecked == true).Select(g => ((dynamic)g).Support_Group_ID)?.Cast<string>()?.ToArray();
                    // The history limit is read from user settings on every rebuild.
                    View.TimeLimitedStatusLenght = Properties.Settings.Default.TalreNia_HistoryLimit;
                }

                // Build turns the view into the qualification string; the data provider is then
                // chosen by the view's Form.
                var QueryString = await server?.Build(credentialProxy, View);

                string Expression = QueryString;
                var Alias = "Unknown";
                int Offset = startRecord;
                int Limit = maxLimit;

                var dataProvider = await server?.GetDataProvider(credentialProxy, View?.Form, null, true);
                // Every view query is named "Results", the name Display and Search compare against
                // page names; Offset and Limit page the results, and LaunchQueryAsync passes the
                // server's PageSize as the limit.
                var Query = new RenvadexQuery<ViewItem>("Results", Expression, Alias, Offset, Limit, dataProvider) { View = View };
                return Query;
            }
            else
            {
                // The outer await gets the task started on the UI thread, the inner one its query.
                return await await Dispatcher.InvokeAsync(() =>
                {
                    return Rebuild_Query(server, credentialProxy, View, startRecord, maxLimit);
                });
            }
        }

        /// <summary>
        /// Gets the user's support groups: after the server's init check, a cached
        /// CurrentUser.UserGroups is returned as it is; otherwise the SOAP association lookup runs
        /// on a thread-pool thread with a qualification on login ID and enabled status.
        /// </summary>
        private async Task<Object[]> LoadGroupAsync()
        {
            var credProxy = Helpers.GetCredentialProxy(GetSafeHandle);
            await Globals.CurrentServer?.ServiceProvider?.InitCheckAsync(Globals.CurrentServer, credProxy);
            if (Globals.CurrentServer?.CurrentUser?.UserGroups != null) return Globals.CurrentServer.CurrentUser.UserGroups;
            var Results = await Task.Run(() =>
            {
                return RENVADEX.Core.SOAP.Remedy.RENVADEXServerSOAPExtension.GetSupportGroupAssocList(Globals.CurrentServer, credProxy, "'Login ID'=$USER$ AND ('Status-SGP' = \"Enabled\") AND ('Status-SGA' = \"Enabled\")", "0", "1000");
            });
            return Results;
        }

        /// <summary>
        /// Stores the caller, active item and scroll offset in the top page's bundle before leaving
        /// it, so returning to that page can reselect the item. Nothing is stored when the stack is
        /// empty or its top has no bundle.
        /// </summary>
        private void SaveBundleState(object source)
        {
            var bundle = CurrentStack.FirstOrDefault()?.Bundle;
            if (bundle != null)
            {
                bundle.Source = source;
                bundle.ActiveItem = VM?.ActiveItem;
                bundle.VerticalOffset = ResultsView?.VerticalOffset ?? 0;
            }
        }

        /// <summary>
        /// Runs one query and publishes it. Missing user groups are loaded first, since view
        /// queries filter on them. A view reload returns to the root page, reuses its bundle and
        /// merges into its results; a supplied getQuery produces a query with no bundle, so
        /// PublishResultAsync pushes it as a new page.
        /// </summary>
        private async Task LaunchQueryAsync(object source, Func<Task<RenvadexQuery<ViewItem>>> getQuery, int startRecord)
        {
            var credential = Helpers.GetCredentialProxy(GetSafeHandle);
            if (UserGroups == null)
            {
                var Results = await LoadGroupAsync();
                await PublishUserGroups(Results);
            }

            SaveBundleState(source);
            QueryBundle currentBundle = null;
            RenvadexQuery<ViewItem> Query;
            if (getQuery == null)
            {
                // Animation is needed only when leaving a search page or a deeper result page; at
                // the root of the result stack NavigateBack(0, false) pops nothing and shows
                // nothing.
                var playAnimation = CurrentStack != ResultStack || ResultStack.Count > 1;
                if (CurrentStack == SearchStack)
                {
                    // Leaving search mode discards the search pages and their bundles.
                    CleanStack(CurrentStack);
                    HistoryNavControl.ItemsSource = CurrentStack = ResultStack;
                }
                NavigateBack(0, playAnimation);
                currentBundle = CurrentStack.FirstOrDefault()?.Bundle;
                if (currentBundle != null) currentBundle.Source = null;
                // Each reload starts at startRecord and fetches at most the server's PageSize
                // items.
                Query = await Rebuild_Query(Globals.CurrentServer, credential, SelectedView, startRecord, Globals.CurrentServer.PageSize);


                if (currentBundle != null)
                {
                    // Reset makes PublishResultAsync replace rather than merge when the form
                    // changes: switching from a ticket view (Form null) to an approval view (Form
                    // "AP:Detail-Signature") gives true, while switching between two ticket views
                    // gives false and keeps matching items.
                    currentBundle.Reset = currentBundle.Query?.View?.Form != Query?.View?.Form;
                    currentBundle.Query = Query;
                }
            }
            else
            {
                Query = await getQuery.Invoke();
            }
            CurrentQuery = Query;

            var b = currentBundle;
            var q = Query;

            // ItemFactory wraps results only for the server type named in the condition; every
            // other server type uses SN_ItemFactory.
            var QueryResultsList = await Globals.CurrentServer.ExecQueryAsync<ViewItem>(credential, Query, Provider,
                Globals.CurrentServer.ServerType == ServerTypes.DORVIMEXRemedy ? ItemFactory : SN_ItemFactory);

            await PublishResultAsync(b, q, QueryResultsList);
        }

        /// <summary>
        /// Wraps a raw result in a DynamicTalreNiaItemViewModel that takes its key, display member,
        /// form, ticket type and templates from the provider; with a null provider those stay null
        /// and no GetItemFunc is set.
        /// </summary>
        internal Func<RenvadexProvider, object, IID> ItemFactory => (p, item) =>
        {
            return new DynamicTalreNiaItemViewModel(VM)
            {
                WrappedItem = item,
                TreeToken = VM.TreeToken,
                KeyMember = p?.KeyMember,
                DisplayMember = p?.DisplayMember,
                ContentForm = p?.Form,
                FormMember = p?.FormMember,
                TicketType = p?.ContentType,
                ContentTemplate = p?.ItemTemplate,
                SelectedTemplate = p?.SelectedItemTemplate,
                GetItemFunc = (p?.SelectedItemQual != null) ? (Func<CancellationToken, Func<IntPtr>, Dispatcher, string, object>)((ct, getHandle, dispatcher, id) =>
                {
                    // The provider's SelectedItemQual is a format string whose {0} is replaced by
                    // the item ID, and the resulting qualification fetches that single item.
                    return Provider.GetItem(ct, getHandle, dispatcher, string.Format(p.SelectedItemQual, id), p, null);
                }) : null
            };
        };


        internal Func<RenvadexProvider, object, IID> SN_ItemFactory => (p, item) =>
        {
            // With no provider the ticket type comes from the item's own sys_class_name and
            // short_description is displayed; with a provider the fields are copied as in
            // ItemFactory and GetItem is set the same way.
            if (p == null) return new SN_TalreNiaItemViewModel(VM) { WrappedItem = item, TreeToken = VM.TreeToken, TicketType = ((dynamic)item)?.sys_class_name?.ToString(), DisplayMember = "short_description" };
            else return new SN_TalreNiaItemViewModel(VM) { WrappedItem = item, TreeToken = VM.TreeToken, KeyMember = p?.KeyMember, DisplayMember = p?.DisplayMember, ContentForm = p?.Form, FormMember = p?.FormMember, TicketType = p?.ContentType, ContentTemplate = p?.ItemTemplate, SelectedTemplate = p?.SelectedItemTemplate, GetItem = (p?.SelectedItemQual != null) ? (Func<CancellationToken, Func<IntPtr>, Dispatcher, string, object>)((ct, getHandle, dispatcher, id) => { return Provider.GetItem(ct, getHandle, dispatcher, string.Format(p.SelectedItemQual, id), p, null); }) : null };
        };


        /// <summary>
        /// Shows query results. Null results give an empty list; with no bundle, no earlier result
        /// or a Reset bundle, the list is rebuilt; otherwise the new items are merged into the
        /// bundle's list by ID, so unchanged item view models, the active one included, survive a
        /// refresh. Without a bundle the results are pushed as a new page; with one, the bundle
        /// keeps the list and its saved active item is reselected.
        /// </summary>
        public async Task PublishResultAsync(QueryBundle bundle, RenvadexQuery<ViewItem> query, IEnumerable<IID> queryResults)
        {
            IID GetItemVM(IID item)
            {
                // Raw ticket items are swapped for their view model from ResultsView.VM; anything
                // else is shown as it came.
                if (item is ITalreNiaItem talreNiaItem) return TalreNiaItemViewModel.GetVM(ResultsView.VM, talreNiaItem);
                return item;
            }

            CurrentQuery = query;
            if (queryResults != null)
            {
                // Also the path for a page's first load and for a form change; the active item and
                // its scroll position are dropped with the old list.
                if (bundle?.Result == null || (bundle?.Reset ?? false))
                {
                    VM.ActiveItem = null;
                    ResultsView.ResetActiveItemPosition();
                    VM.ItemsSource = new ObservableRangeCollection<IID>();
                    VM.ItemsSource.AddRange(queryResults.Select(i => GetItemVM(i)));
                }
                else
                {
                    var removeResults = new List<IID>();
                    var addResults = new List<IID>();

                    // Old entries without an ID cannot be matched by the join, so they are
                    // removed.
                    removeResults.AddRange(bundle.Result.Where(i => i.ID == null));
                    // Full outer join on ID: a new item with no old partner is added, an old item
                    // with no new partner is removed, and pairs are reconciled below.
                    foreach (var i in queryResults.FullOuterJoin(bundle.Result.Where(i => i.ID != null), newItem => newItem.ID, oldItem => oldItem.ID,
                        (newItem, oldItem, id) => new { newItem, oldItem }))
                    {
                        if (i.oldItem == null)
                        {
                            addResults.Add(i.newItem);
                        }
                        else if (i.newItem == null)
                        {
                            removeResults.Add(i.oldItem);
                        }
                        else //Resync common elements, don't recreate them
                        {
                            if (i.oldItem is TalreNiaItemViewModel oldVM && i.newItem is ITalreNiaItem newTalreNiaItem)
                            {
                                // The active item keeps its view model; its data is reloaded from
                                // the server, and its view is reset even if the reload throws.
                                if (oldVM.IsActive)
                                {
                                    try { await oldVM.ReloadUnderlyingItemAsync(); }
                                    finally { oldVM.ResetView(); }
                                }
                                else if (((ILastModifiedDate)oldVM.UnderlyingItem).Last_Modified_Date != ((ILastModifiedDate)newTalreNiaItem).Last_Modified_Date)
                                {
                                    // An inactive item takes the new data only when
                                    // Last_Modified_Date changed, keeping the same view model.
                                    oldVM.UnderlyingItem = newTalreNiaItem;
                                }
                            }
                            else if (i.oldItem is ILastModifiedDate && i.newItem is ILastModifiedDate &&
                                ((ILastModifiedDate)i.oldItem).Last_Modified_Date == ((ILastModifiedDate)i.newItem).Last_Modified_Date)
                            {
                                //Nothing new...
                            }
                            else
                            {
                                // Pairs that are neither view models nor dated items with equal
                                // dates are replaced outright.
                                removeResults.Add(i.oldItem);
                                addResults.Add(i.newItem);
                            }
                        }
                    }

                    // Ten or more changes go through one Replace call, fewer through single Remove
                    // and Add calls; 3 removals and 2 additions make 5 single changes, while 6 and
                    // 4 make 10 and one Replace.
                    if (removeResults.Count + addResults.Count >= 10)
                    {
                        bundle.Result.Replace(removeResults, addResults.Select(i => GetItemVM(i)));
                    }
                    else
                    {
                        if (removeResults.Any()) removeResults.ForEach(i => { bundle.Result.Remove(i); });
                        if (addResults.Any()) addResults.Select(i => GetItemVM(i)).ToList().ForEach(i => { bundle.Result.Add(i); });
                    }

                    // Removed entries that implement ICleanup are cleaned up once they are out of
                    // the list.
                    removeResults.Where(i => i is ICleanup).Cast<ICleanup>().ToList().ForEach(i => { i.Cleanup(); });
                    // Assigned only when it differs, so a list already shown is not set again.
                    if (VM.ItemsSource != bundle.Result) VM.ItemsSource = bundle.Result;
                }

                // A single result is activated at once.
                if (VM?.ItemsSource?.Count() == 1 && VM?.ItemsSource?.First() is IActivable a) a.Activate();
            }
            else
            {
                // A null result set still replaces the previous items with an empty list.
                VM.ItemsSource = new ObservableRangeCollection<IID>();
            }

            // Pushed as a new page; the last argument tells whether it is the stack's first entry.
            if (bundle == null) CurrentStack.Push(new NavItem(query?.Name, new QueryBundle(Dispatcher, query, VM.ItemsSource), CurrentStack.Count == 0));
            else
            {
                bundle.Result = VM.ItemsSource;
                if (VM != null && bundle.ActiveItem != null)
                {
                    VM.ActiveItem = bundle.ActiveItem;
                    // ApplicationIdle priority waits until the dispatcher has finished the input
                    // and render work queued ahead of it.
                    await Dispatcher.BeginInvoke((Action)delegate { VM?.ActiveItem?.Select(); }, DispatcherPriority.ApplicationIdle);
                }
            }

            // Marks the time of the successful publish; PublishError clears it on failure.
            if (CurrentQuery != null) CurrentQuery.LastUpdatedDate = DateTime.Now;
        }

        /// <summary>
        /// Reports a failed load: marks the transition as Error, clears LastUpdatedDate on a
        /// bundle's query or on a query passed as sender, shows the error, puts CurrentQuery back
        /// to the query of the page still on screen, and ends the loading state. An
        /// InvalidServerException leaves Refresh disabled and stops the countdown. Calls before
        /// initialization do nothing.
        /// </summary>
        private void PublishError(object sender, Exception ex)
        {
            try
            {
                if (!IsInitialized) return;
                Transition = NavTransition.Error;
                if (sender is QueryBundle c)
                {
                    if (c?.Query != null) c.Query.LastUpdatedDate = null;
                }
                else if (sender is RenvadexQuery<ViewItem> d)
                {
                    if (d != null) d.LastUpdatedDate = null;
                }


                SetError(ex);
                if (CurrentStack != null && CurrentStack.Count > 0)
                {
                    if (CurrentStack.FirstOrDefault()?.Bundle != null)
                    {
                        CurrentQuery = CurrentStack.FirstOrDefault()?.Bundle.Query;
                    }
                    else CurrentQuery = null;
                }
                else CurrentQuery = null;

                InteractionOn(!(ex is InvalidServerException));
                // Releases the guard so the next Reload can run.
                QueryInProgress = false;
            }
            catch (Exception _ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, _ex);
            }
        }

        /// <summary>
        /// Shows an error on the UI thread. An InvalidServerException is not listed: the list is
        /// cleared and the welcome screen shown instead; any other exception becomes an
        /// ErrorMessage tied to CurrentQuery and the welcome screen is hidden. Refresh is enabled
        /// in every case, a null exception included.
        /// </summary>
        private void SetError(Exception ex)
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(() => SetError(ex));
                return;
            }

            if (ex != null)
            {
                if (ex is InvalidServerException)
                {
                    ErrorMessages?.Clear();
                    WelcomeScreenVisibility = Visibility.Visible;
                }
                else
                {
                    PublishError(new ErrorMessage(ex, null, CurrentQuery));
                    WelcomeScreenVisibility = Visibility.Collapsed;
                }
            }

            Refresh.IsEnabled = true;
        }

        /// <summary>
        /// Empties the error list and hides the welcome screen, on the UI thread.
        /// </summary>
        private void ClearError()
        {
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(ClearError);
                return;
            }

            ErrorMessages?.Clear();
            WelcomeScreenVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Puts a stored page back on screen: the frame is frozen, then at Loaded priority the
        /// bundle's query and results are restored, its active item reselected once the dispatcher
        /// is idle, and the NavigateBack visual state played. A null bundle empties the results and
        /// the current query.
        /// </summary>
        private void NavigateBack(QueryBundle bundle)
        {
            if (bundle != null)
            {
                ResultsView.FreezeFrame();
                Dispatcher.InvokeAsync(() =>
                {
                    CurrentQuery = bundle.Query;

                    VM.ItemsSource = bundle.Result;
                    if (VM != null && bundle.ActiveItem != null)
                    {
                        VM.ActiveItem = bundle.ActiveItem;
                        Dispatcher.BeginInvoke((Action)delegate { VM?.ActiveItem?.Select(); }, DispatcherPriority.ApplicationIdle);
                    }

                    Dispatcher.BeginInvoke((Action)delegate { VisualStateManager.GoToState(ResultsView, "NavigateBack", true); }, DispatcherPriority.Loaded);
                }, DispatcherPriority.Loaded);
            }
            else
            {
                if (VM != null) VM.ItemsSource = null;
                CurrentQuery = null;
            }
        }

        /// <summary>
        /// Opens an item as a page called name. If that page is already on top it is popped
        /// instead, returning to the page below; if it is deeper in the stack, the stack is unwound
        /// to it. Otherwise, for a non-null item, the current page state is saved and a query for
        /// the item's ID is built and published as a new page holding just this item, with a Next
        /// transition.
        /// </summary>
        public void Display(object Source, string name, IID item)
        {
            if (CurrentQuery != null && string.Equals(CurrentQuery.Name, name))
            {
                NavigateBack(1);
                return;
            }
            if (NavContains(name)) { NavigateTo(name); return; }
            if (item != null)
            {
                ResultsView.FreezeFrame();
                Transition = NavTransition.Next;
                SaveBundleState(Source);

                async void DisplayItem()
                {
                    try
                    {
                        var Query = await Globals.CurrentServer.Build<ViewItem>(Helpers.GetCredentialProxy(GetSafeHandle), null, name, item.ID, 0);
                        await PublishResultAsync(null, Query.SetView(TmpView), new IID[] { item });
                        InteractionOn(true);
                    }
                    catch (Exception ex)
                    {
                        await Dispatcher.InvokeAsync(() => PublishError(null, ex));
                    }
                }

                // Queued so the caller returns before the query is built.
                Dispatcher.BeginInvoke((Action)DisplayItem, null);
            }
        }
        /// <summary>
        /// One value is a search-box expression, two are a page name and an expression; any other
        /// count is ignored.
        /// </summary>
        public void SearchBundle(object source, object arg, string scope)
        {
            if (arg is ConverterBundle bnd)
            {
                if (bnd.Values.Length == 1) Search(source, null, bnd.Values[0] as string, scope);
                else if (bnd.Values.Length == 2) Search(source, bnd.Values[0] as string, bnd.Values[1] as string, scope);
            }
        }

        /// <summary>
        /// Runs on the UI thread, re-queuing itself otherwise. With no name the expression goes
        /// into the search box and the box's own search event fires, or waits for Loaded. The name
        /// "Search" records the expression in recent searches and runs it; any other name pops the
        /// page if it is already on top, unwinds to it if it is deeper, and otherwise runs the
        /// query.
        /// </summary>
        public void Search(object source, string name, string expression, string scope)
        {
            if (Dispatcher.CheckAccess())
            {
                if (name == null)
                {
                    // Makes this control visible in its explorer before focusing the box.
                    if (ParentExplorer != null) ParentExplorer.IsTalreNiaVisible = true;
                    SearchBox.Focus();
                    if (scope == null) SearchBox.SearchScope = SearchScope.Search;
                    else SearchBox.SelectedValue = scope;
                    SearchBox.Text = expression;
                    // While a query runs the text is set but no search starts.
                    if (!QueryInProgress)
                    {
                        if (ControlLoaded) SearchBox.RaiseSearchEvent();
                        else
                            IsSearchEventPending = true;
                    }
                    return;
                }
                if (string.Equals("Search", name))
                {
                    try
                    {
                        RecentSearchesHits.Add(expression);
                        Globals.ThisAddIn?.InvalidateControl("SRCH_RecentSearches");
                    }
                    catch (Exception ex)
                    {
                        Logger.OnError(LogLevel.FatalPersistent, ex);
                    }
                    InvokeSearch(source, name, expression, scope);
                }
                else
                {
                    if (CurrentQuery != null && string.Equals(CurrentQuery.Name, name)) { NavigateBack(1); return; }
                    if (NavContains(name)) { NavigateTo(name); return; }
                    InvokeSearch(source, name, expression, scope);
                }
            }
            else
            {
                Dispatcher.InvokeAsync(() => { Search(source, name, expression, scope); });
            }
        }

        /// <summary>
        /// The query is built inside Reload's dispatched work, after QueryInProgress is set, and
        /// carries TmpView; the new page starts at record 0 with a Next transition.
        /// </summary>
        private void InvokeSearch(object source, string Name, string expression, string scope)
        {
            Reload(source, NavTransition.Next,
                async () => { return (await Globals.CurrentServer.Build<ViewItem>(Helpers.GetCredentialProxy(GetSafeHandle), scope, Name, expression, 0)).SetView(TmpView); }, 0);
        }

        /// <summary>
        /// Returns args[index], or null when the index is past the end; for "Status|Open", index 2
        /// gives null and the operator defaults to Like.
        /// </summary>
        private string TryGetValue(string[] args, int index)
        {
            try
            {
                if (index < args.Length)
                {
                    return args[index];
                }
            }
            catch { }
            return null;
        }

        private bool IsCtrlDown()
        {
            return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
        }

        /// <summary>
        /// Fetches the field list the quick-search parser needs; ConfigureAwait(false) lets it
        /// finish without returning to the caller's context, which the AsyncContext.Run callers
        /// hold blocked while waiting.
        /// </summary>
        private async Task<FieldMatch[]> LoadSearchFieldsAsync()
        {
            var service = Globals.CurrentServer;
            return await service.GetSearchFieldsAsync(Helpers.GetCredentialProxy(GetSafeHandle)).ConfigureAwait(false);
        }

        /// <summary>
        /// Tells whether the search box already holds a criterion given by Tag as
        /// field|value|operator: the text is parsed with the server's search fields, and a term
        /// must match the field key and the value ignoring case and the operation exactly. A
        /// missing operator means Like. Blank tags and errors give false; calls from other threads
        /// wait synchronously for the UI thread's answer.
        /// </summary>
        public bool IsSearchCriteria(string Tag)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(Tag))
                {
                    if (Dispatcher.CheckAccess())
                    {
                        string[] Args = Tag.Split('|');
                        var FieldName = TryGetValue(Args, 0);
                        var Value = TryGetValue(Args, 1);
                        var OperatorTypeValue = TryGetValue(Args, 2);
                        var OperatorType = OperatorTypeValue != null ? RENVADEX.Core.CoreUtil.GetEnumWithDescription(typeof(OperationTypes), OperatorTypeValue, true) : OperationTypes.Like;

                        // Blocks the UI thread until the search fields have arrived.
                        FieldMatch[] sfl = AsyncContext.Run(LoadSearchFieldsAsync);
                        var Nodes = new QuickSearchExpression(sfl).Parse(SearchBox.Text).Descendants().Where(n => n is TerminalNode).Cast<TerminalNode>().SortByStart().Where(n => (n.FormField != null && string.Compare(FieldName, n.FormField.Key, true) == 0 && object.Equals(n.Operation, OperatorType) && string.Compare(n.Term, Value, true) == 0));
                        return Nodes.Any();
                    }
                    else
                    {
                        return Dispatcher.Invoke(() => IsSearchCriteria(Tag));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.WriteExtended(LogLevel.FatalPersistent, "[" + Tag + "] => " + SearchBox.Text, ex);
            }
            return false;
        }

        /// <summary>
        /// Toggles a criterion in the search box text, with Tag as field|value|operator. An
        /// existing identical term is removed; otherwise the value is quoted when needed and
        /// inserted next to the field's existing terms, replacing them for an exclusive field
        /// unless Ctrl is held, or appended as a new field and value at the end. The inserted value
        /// is then selected. Calls from other threads are re-queued.
        /// </summary>
        public void AddSearchCriteria(string Tag)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(Tag))
                {
                    if (Dispatcher.CheckAccess())
                    {
                        SearchBox.Focus();
                        SearchBox.SearchScope = SearchScope.Search;
                        var start = 0;
                        string[] Args = Tag.Split('|');
                        var FieldName = TryGetValue(Args, 0);
                        var Value = TryGetValue(Args, 1);
                        var _Value = Value;
                        var OperatorTypeValue = TryGetValue(Args, 2);
                        var OperatorType = OperatorTypeValue != null ? RENVADEX.Core.CoreUtil.GetEnumWithDescription(typeof(OperationTypes), OperatorTypeValue, true) : OperationTypes.Like;

                        FieldMatch[] sfl = AsyncContext.Run(LoadSearchFieldsAsync);
                        var Expression = new QuickSearchExpression(sfl).Parse(SearchBox.Text);

                        // Matches share the field and the operation; Duplicates are those that
                        // also carry the same value.
                        var Matches = Expression.Descendants().Where(n => n is TerminalNode).Cast<TerminalNode>().SortByStart().Where(n => n.FormField != null && string.Compare(FieldName, n.FormField.Key, true) == 0 && object.Equals(n.Operation, OperatorType)).ToList();
                        var Duplicates = Matches.Where(n => string.Compare(n.Term, Value, true) == 0).ToList();

                        if (Duplicates.Any())
                        {
                            // From here only terms in the first duplicate's group are considered.
                            Matches = Matches.Where(n => String.Equals(n.FormField.GroupID, Duplicates.First().FormField.GroupID)).ToList();
                            Duplicates = Duplicates.Where(n => String.Equals(n.FormField.GroupID, Duplicates.First().FormField.GroupID)).ToList();
                            var field = Duplicates.First().FormField;
                            //Duplicate
                            if (Matches.Count() == Duplicates.Count())
                            {
                                // Every term of the field is this value, so the whole field text
                                // is removed.
                                SearchBox.Text = SearchBox.Text.Remove(field.Start, field.End - field.Start);
                            }
                            else //Remove Duplicated TerminalNode
                            {
                                // Other values remain, so only this term is removed together with
                                // one neighbouring space, the one before it if there is one, else
                                // the one after; removing Open at 8 to 12 from Status:(Open
                                // Closed) takes the following space and leaves Status:(Closed).
                                var s = Duplicates.First().Start;
                                var e = Duplicates.First().End;
                                if (s > 0 && SearchBox.Text[s - 1] == ' ') s--;
                                else if (e < SearchBox.Text.Length && SearchBox.Text[e] == ' ') e++;
                                SearchBox.Text = SearchBox.Text.Remove(s, e - s);
                            }
                            SearchBox.Text = SearchBox.Text.Trim();
                            SearchBox.MoveCaretToEnd();
                            return;
                        }

                        // Values with spaces or any listed punctuation are wrapped in double
                        // quotes unless blank or special, and the literal keywords always is; two
                        // words becomes "two words".
                        if ((!string.IsNullOrWhiteSpace(Value) && !TerminalNode.IsSpecialValue(Value) && (Value.Contains(' ') || Value.IndexOfAny(new char[] { '~', '\"', '`', '!', '%', '*', '@', '#', '$', '^', '&', '(', ')', '-', '+', '=', '[', ']', '{', '}', '\\', '|', ';', ':', ',', '.', '<', '>', '?', '/' }) != -1)) || string.Equals(Value, "keywords"))
                        {
                            Value = string.Format(@"""{0}""", Value);
                        }
                        // A field name without a trailing colon gets one when a value follows, so
                        // Status becomes Status:.
                        if (Value != null && !string.IsNullOrWhiteSpace(FieldName) && FieldName.Last() != ':') FieldName += ":";

                        // Matches2 keeps only the terms of the first match's group.
                        var Matches2 = Matches.Where(n => String.Equals(n.FormField.GroupID, Matches.First().FormField.GroupID)).ToList();
                        if (Matches2.Any())
                        {
                            var field = Matches2.First().FormField;
                            //Directly Insert Next to terminalnode if it is NullFieldResolver
                            if (field.ColonPosition == 0 && field.End == 0)
                            {
                                // A field with no colon or end position has no span to edit, so
                                // the value is inserted just after its last term with a space
                                // before it, or appended at the end of the text.
                                string s = string.Empty;
                                start = Matches2.Last().End;
                                if (start < SearchBox.Text.Length)
                                {
                                    s += " ";
                                    s += Value;
                                    SearchBox.Text = SearchBox.Text.Substring(0, start) + s + SearchBox.Text.Substring(start);
                                }
                                else
                                {
                                    if (start > 0 && SearchBox.Text.Last() != ' ') s += " ";
                                    s += Value;
                                    SearchBox.Text = SearchBox.Text + s;
                                }
                            }
                            //Test Query for Exclusive Fields and Single Valued Operators (NOT Multiple)
                            else if (!IsCtrlDown() && field.Exclusive)
                            {
                                // Exclusive fields hold one value: without Ctrl the whole field
                                // text is replaced by field, operator and value at the same place,
                                // with a space put before it when needed.
                                SearchBox.Text = SearchBox.Text.Remove(field.Start, field.End - field.Start);
                                start = field.Start;
                                var _s = string.Format(@"{0}{1}{2}", FieldName, OperatorTypeValue, Value);
                                if (start > 0 && SearchBox.Text[start - 1] != ' ') _s = " " + _s;
                                SearchBox.Text = SearchBox.Text.Substring(0, start) + _s + SearchBox.Text.Substring(start);
                            }
                            //[Multiple Valued Operators, Key Combination is Pressed OR FieldResolver is not Exclusive]
                            else
                            {
                                // Otherwise the value joins the field's list inside parentheses;
                                // shrink covers a single term that is itself the bracketed list
                                // ending the field, so the new value goes inside that bracket.
                                bool shrink = false;
                                if (Matches2.Count() == 1 && SearchBox.Text[Matches2.First().Start] == '(' && field.End == Matches2.First().End)
                                {
                                    shrink = true;
                                }
                                // An opening bracket is added unless shrinking or one already sits
                                // between the colon and the first term, and a closing one unless
                                // the field already ends with one.
                                var opStart = shrink || SearchBox.Text.Substring(field.ColonPosition, Matches2.First().Start - field.ColonPosition).Contains('(') ? string.Empty : "(";
                                var opEnd = SearchBox.Text[field.End - 1] == ')' ? string.Empty : ")";
                                var valueEnd = shrink && SearchBox.Text[field.End - 1] == ')' ? Matches2.Last().End - 1 : Matches2.Last().End;
                                var valueStart = shrink ? Matches2.First().Start + 1 : Matches2.First().Start;
                                var operatorEnd = field.End;

                                // With the field spanning 0 to 11 in Status:Open, the colon at 6
                                // and the term at 7 to 11, adding Closed splices Status: + ( +
                                // Open + " Closed" + ) into Status:(Open Closed).
                                SearchBox.Text =
                                    SearchBox.Text.Substring(0, valueStart) +
                                    opStart +
                                    SearchBox.Text.Substring(valueStart, valueEnd - valueStart) +
                                    " " + Value +
                                    SearchBox.Text.Substring(valueEnd, operatorEnd - valueEnd) +
                                    opEnd +
                                    SearchBox.Text.Substring(operatorEnd);
                            }
                        }
                        else
                        {
                            // No term of this field yet: field, operator and value are appended
                            // after a separating space; with text abc and tag Status|Open the
                            // result is abc Status:Open, a missing operator formatting as nothing.
                            string s = string.Format(@"{0}{1}{2}", FieldName, OperatorTypeValue, Value);
                            start = SearchBox.Text.Length;
                            if (start > 0 && SearchBox.Text.Last() != ' ') SearchBox.Text += " ";
                            SearchBox.Text += s;
                        }

                        // The value just written is selected, searching from start, so the user
                        // can retype it at once; start is the insertion point for appended,
                        // replaced or adjacent values and 0 in the bracket case.
                        if (_Value != null && Tag.Contains(_Value))
                        {
                            SearchBox.Select(SearchBox.Text.IndexOf(_Value, start), _Value.Length);
                            return;
                        }

                        SearchBox.Text = SearchBox.Text.Trim();
                        SearchBox.MoveCaretToEnd();
                    }
                    else
                    {
                        Dispatcher.BeginInvoke((Action)delegate { AddSearchCriteria(Tag); }, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.OnErrorExtended(LogLevel.FatalPersistent, "[" + Tag + "] => " + SearchBox.Text, ex);
            }
        }

        /// <summary>
        /// Filter mode hides loaded items whose FilterContent does not contain the box text,
        /// ignoring case; an empty box or search mode shows them all. Only TalreNiaItemViewModel
        /// items are touched and nothing is queried.
        /// </summary>
        public void ApplyFilter(SearchTextBox sBox)
        {
            if (VM.ItemsSource != null)
            {
                if (SearchScope.Filter.Equals(sBox.SearchScope))
                {
                    if (string.IsNullOrWhiteSpace(sBox.Text))//search criteria is empty
                    {
                        VM.ItemsSource.OfType<TalreNiaItemViewModel>().ToList().ForEach(i => { i.IsFiltered = false; });
                    }
                    else
                    {                        //filter  by search criteria
                        VM.ItemsSource.OfType<TalreNiaItemViewModel>().ToList().ForEach(i => { i.IsFiltered = !i.UnderlyingItem.FilterContent.ToLower().Contains(sBox.Text.ToLower()); });
                    }
                }
                else //it is search, no filter needed
                {
                    VM.ItemsSource.OfType<TalreNiaItemViewModel>().ToList().ForEach(i => { i.IsFiltered = false; });
                }
            }
        }

        /// <summary>
        /// Filter mode filters the loaded list; search mode with text starts a fresh search on an
        /// emptied SearchStack, scoped to the selected provider's form when there is one. The
        /// countdown is paused first; while the control is not loaded or a query runs, the event is
        /// left unhandled.
        /// </summary>
        private void SearchTextBox_Search(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!ControlLoaded || QueryInProgress) { e.Handled = false; return; }

                if (sender is SearchTextBox sBox)
                {
                    StopTimer(); //Pause AutoRefresh until Operation is done...
                    if (SearchScope.Filter.Equals(sBox.SearchScope)) ApplyFilter(sBox);
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(sBox.Text))//Do Search only when Search criteria is not empty
                        {
                            CleanStack(SearchStack);
                            // SearchStack is emptied and made current before the query, so the
                            // search results become its first page.
                            HistoryNavControl.ItemsSource = CurrentStack = SearchStack;
                            string scope = null;
                            if (sBox.SearchScope is RenvadexProvider p) scope = p.Form;
                            Search(null, "Search", sBox.Text, scope);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SetError(ex);
            }
            e.Handled = true;
        }

        /// <summary>
        /// Keeps the box's SearchMode in line with its scope and asks the explorer to refresh its
        /// scope buttons.
        /// </summary>
        private void SearchBox_ScopeChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SearchScope.Filter.Equals(((SearchTextBox)sender).SearchScope))
                {
                    ((SearchTextBox)sender).SearchMode = UI.SearchMode.Filter;
                }
                else ((SearchTextBox)sender).SearchMode = UI.SearchMode.Search;
                Explorer.Invalidate_SRCH_ScopeButtons();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }
        private void SearchTextBox_OnClear(object sender, RoutedEventArgs e)
        {
            OnClearSearch();
        }

        /// <summary>
        /// Leaving a search drops the search pages, shows the top result page again and reapplies
        /// the filter, then hides the search tab and restarts a full countdown. While the control
        /// is not loaded or a query runs it returns without any of this.
        /// </summary>
        private void OnClearSearch()
        {
            try
            {
                if (!ControlLoaded || QueryInProgress) return;
                if (SearchBox != null)
                {
                    if (SearchStack?.Any() ?? false)
                    {
                        CleanStack(SearchStack);
                        HistoryNavControl.ItemsSource = CurrentStack = ResultStack;
                        var currentBundle = (CurrentStack.Count > 0) ? CurrentStack.FirstOrDefault()?.Bundle : null;
                        NavigateBack(currentBundle);
                        ApplyFilter(SearchBox);
                    }
                }
                Keyboard.ClearFocus();
                ShowSearchTabFlag = false;
                Explorer.Invalidate_RENVADEXSearchTab();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
            StartTimer();
        }

        /// <summary>
        /// Linear search of the current stack by page name.
        /// </summary>
        public bool NavContains(string Name)
        {
            foreach (var item in CurrentStack) if (string.Equals(item.Name, Name)) return true;
            return false;
        }

        /// <summary>
        /// Pops pages and cleans up their bundles: a Count of zero or less pops down to the root, a
        /// positive Count pops at most that many but never the root, so asking for 5 on a stack of
        /// 3 pops 2. With doTransition the remaining top page is shown. Always returns true.
        /// </summary>
        public bool NavigateBack(int Count, bool doTransition = true)
        {
            if (Count <= 0)
            {
                while (CurrentStack.Count > 1)
                    CurrentStack.Pop().Bundle?.Cleanup();
            }
            else
            {
                for (int i = 0; i < Count; i++)
                {
                    if (CurrentStack.Count <= 1)
                        break;
                    CurrentStack.Pop().Bundle?.Cleanup();
                }
            }
            if (doTransition)
            {
                var currentBundle = (CurrentStack.Count > 0) ? CurrentStack.FirstOrDefault()?.Bundle : null;
                NavigateBack(currentBundle);
            }
            return true;
        }

        /// <summary>
        /// Pops until the named page is on top, stopping at the root, then shows the top page;
        /// returns false and changes nothing when no page has that name.
        /// </summary>
        public bool NavigateTo(string Name)
        {
            if (NavContains(Name))
                while (CurrentStack.Count > 1 && !string.Equals(Name, CurrentStack.First().Name))
                    CurrentStack.Pop().Bundle?.Cleanup();
            else return false;

            var currentBundle = (CurrentStack.Count > 0) ? CurrentStack.FirstOrDefault()?.Bundle : null;
            NavigateBack(currentBundle);
            return true;
        }

        /// <summary>
        /// A click on a history entry unwinds to that page; a click from anything without a NavItem
        /// data context steps back one page.
        /// </summary>
        private void NavHist_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (UIHelpers.DataContextAs<NavItem>(e.Source, out NavItem navItem))
                {
                    NavigateTo(navItem.Name);
                }
                else
                {
                    NavigateBack(1);
                }
            }
            catch (Exception ex)
            {
                Logger.Write(LogLevel.WarningPersistent, ex);
            }
        }

        public void InvalidateComponent()
        {
            ResultsView.InvalidateMailTemplatesMenu();
        }

        /// <summary>
        /// Passes straight through to ResultsView.
        /// </summary>
        public Visibility Settings_ActionButtonLabelVisibility
        {
            get
            {
                return ResultsView.ActionButtonLabelVisibility;
            }
            set
            {
                ResultsView.ActionButtonLabelVisibility = value;
            }
        }

        /// <summary>
        /// Whether the add-in's search tab is shown; each change is followed by
        /// Invalidate_RENVADEXSearchTab so the explorer refreshes the tab.
        /// </summary>
        private bool ShowSearchTabFlag = false;
        public bool IsSearchTabVisible
        {
            get
            {
                return ShowSearchTabFlag;
            }
        }

        /// <summary>
        /// Hides the search tab and clears the search box.
        /// </summary>
        public void CloseSearch()
        {
            try
            {
                ShowSearchTabFlag = false;
                Explorer.Invalidate_RENVADEXSearchTab();
                if (SearchBox != null)
                    SearchBox.Clear();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Empties only the text of the search box.
        /// </summary>
        public void ClearSearch()
        {
            try
            {
                if (SearchBox != null) SearchBox.ClearText();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// The first focus shows the search tab and always activates it; once it is shown, only an
        /// ActivateTab of true activates it again. Activation errors are ignored.
        /// </summary>
        private void OnSearchFocus(bool ActivateTab)
        {
            try
            {
                if (!ShowSearchTabFlag)
                {
                    ShowSearchTabFlag = true;
                    Explorer.Invalidate_RENVADEXSearchTab();
                    ActivateTab = true;
                }
                if (ActivateTab)
                {
                    try
                    {
                        Globals.ThisAddIn.ActivateTab("SRCH_Tab");
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Hides the search tab once focus leaves and the explorer's search box is empty; with no
        /// explorer the text counts as empty.
        /// </summary>
        private void OnSearchLostFocus()
        {
            try
            {
                if (ShowSearchTabFlag)
                {
                    if (string.IsNullOrWhiteSpace(ParentExplorer?.TalreNiaControl?.SearchBox?.Text))
                    {
                        ShowSearchTabFlag = false;
                        Explorer.Invalidate_RENVADEXSearchTab();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        private void SearchTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            OnSearchFocus(true);
        }

        /// <summary>
        /// Keyboard focus alone activates the tab only when it was hidden.
        /// </summary>
        private void SearchBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            OnSearchFocus(false);
        }

        private void SearchBox_LostFocus(object sender, RoutedEventArgs e)
        {
            OnSearchLostFocus();
        }

        private void SearchBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                Explorer.Invalidate_SRCH_ToggleButtons();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Hands the exception with its error ID and context to the logger.
        /// </summary>
        private void ErrorPresenter_OnExceptionDetail(object sender, FeedbackEventArgs e)
        {
            if (e.Exception != null)
                Logger.OnKnownErrorExtended(LogLevel.FatalPersistent, e.ErrorID, e.Context, e.Exception);
        }

        /// <summary>
        /// Restores view defaults and checks all groups, then reloads the selected view.
        /// </summary>
        private async void ResetFilters_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await ResetSettings();
                Reload(null, NavTransition.None);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// At least one item type must stay checked: unchecking the last one checks it again.
        /// </summary>
        private void ItemType_Unchecked(object sender, RoutedEventArgs e)
        {
            if (!MI_Request.IsChecked && !MI_Incident.IsChecked && !MI_Task.IsChecked && !MI_WorkOrder.IsChecked && !MI_Change.IsChecked && !MI_Problem.IsChecked && !MI_KnownError.IsChecked)
            {
                ((MenuItem)sender).IsChecked = true;
            }
        }

        /// <summary>
        /// Same rule for status groups, applied only when the selected view uses status filtering.
        /// </summary>
        private void Status_Unchecked(object sender, RoutedEventArgs e)
        {
            if (SelectedView == null || !SelectedView.UseStatusFiltering) return;
            if (SelectedView?.StatusGroups != null)
            {
                var groups = SelectedView.StatusGroups.Where(s => s.IsChecked);
                if (!groups.Any()) ((MenuItem)sender).IsChecked = true;
            }
        }

        /// <summary>
        /// Exports only the items the filter leaves visible.
        /// </summary>
        private void ExportXLS_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Excel.ExportToExcel(VM.ItemsSource.OfType<TalreNiaItemViewModel>().Where(i => !i.IsFiltered).ToList<TalreNiaItemViewModel>());
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Shows the raw qualification; with no current query the exception is logged.
        /// </summary>
        private void ViewQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MessageBox.Show(CurrentQuery.Qual);
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Each command is created on first access and then reused.
        /// </summary>
        private RelayCommand<ViewItem> _selectViewCommand = null;

        public RelayCommand<ViewItem> SelectViewCommand
        {
            get
            {
                return _selectViewCommand ?? (_selectViewCommand =
                new RelayCommand<ViewItem>(
                    ExecuteSelectViewCommand, CanExecuteSelectViewCommand));
            }
        }

        /// <summary>
        /// Only views whose Type is Default or the enum's zero value are selected and reloaded with
        /// a ViewChange transition; other types are ignored.
        /// </summary>
        private void ExecuteSelectViewCommand(ViewItem view)
        {
            try
            {
                if (view.Type == ViewType.Default || view.Type == default(ViewType))
                {
                    SelectedView = view;
                    Reload(null, NavTransition.ViewChange);
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        private bool CanExecuteSelectViewCommand(ViewItem view)
        {
            try
            {
                return view != null;
            }
            catch (Exception ex)
            {
                Logger.Warning(ex);
            }
            return false;
        }

        private RelayCommand _SaveAsView_Command = null;

        public RelayCommand SaveAsView_Command
        {
            get
            {
                return _SaveAsView_Command ?? (_SaveAsView_Command =
                new RelayCommand(
                    async () => { await ExecuteSaveAsView_Command(); }, CanExecuteSaveAsView_Command));
            }
        }

        /// <summary>
        /// Offers the search box text as the qualification of a new custom view; on OK the view
        /// gets a new GUID and the next Order, goes into ViewItemList and at the top level of
        /// ViewItemsSource, the search closes, and the view is selected, which stores it as the
        /// chosen view.
        /// </summary>
        private async Task ExecuteSaveAsView_Command()
        {
            try
            {
                TalreNiaViewDialog view = new TalreNiaViewDialog();
                view.DialogMode = DialogMode.New;
                view.Qualification = SearchBox.Text;

                view.ShowDialog(GetSafeHandle(), null);
                if (view.DialogResult == true)
                {
                    var viewItem = await new ViewItem()
                    {
                        GUID = Guid.NewGuid().ToString(),
                        Order = ViewItemList.Count,
                        Label = view.ViewName,
                        IsVisible = true,
                        UseGroupFiltering = view.UseGroupFiltering,
                        Type = ViewType.Custom,
                        Mode = view.Mode,
                        SearchQual = view.Qualification
                    }.PostInit();
                    ViewItemList.Add(viewItem);
                    ViewItemsSource.Add(viewItem);
                    CloseSearch();
                    SelectedView = viewItem;
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Available only while the search box has text.
        /// </summary>
        private bool CanExecuteSaveAsView_Command()
        {
            try
            {
                return !string.IsNullOrWhiteSpace(SearchBox.Text);
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
            return false;
        }

        private RelayCommand<ViewItem> _EditView_Command = null;

        public RelayCommand<ViewItem> EditView_Command
        {
            get
            {
                return _EditView_Command ?? (_EditView_Command =
                new RelayCommand<ViewItem>(
                    async (view) => { await ExecuteEditView_Command(view); }, CanExecuteEditView_Command));
            }
        }

        /// <summary>
        /// Edits a custom view's name, qualification, mode and group filtering through the dialog,
        /// re-runs PostInit, and reloads when it is the selected view.
        /// </summary>
        private async Task ExecuteEditView_Command(ViewItem view)
        {
            if (view == null) return;
            try
            {
                TalreNiaViewDialog viewDialog = new TalreNiaViewDialog();
                viewDialog.DialogMode = DialogMode.Edit;
                viewDialog.ViewName = view.Label;
                viewDialog.Qualification = view.SearchQual;
                viewDialog.Mode = view.Mode;
                viewDialog.UseGroupFiltering = view.UseGroupFiltering;

                viewDialog.ShowDialog(GetSafeHandle(), null);
                if (viewDialog.DialogResult == true)
                {
                    view.Label = viewDialog.ViewName;
                    view.UseGroupFiltering = viewDialog.UseGroupFiltering;
                    view.Mode = viewDialog.Mode;
                    view.SearchQual = viewDialog.Qualification;
                    await view.PostInit();
                    if (SelectedView == view) Reload(null, NavTransition.None);
                }
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        /// <summary>
        /// Only custom views can be edited.
        /// </summary>
        private bool CanExecuteEditView_Command(ViewItem view)
        {
            try
            {
                return view != null && view.Type == ViewType.Custom;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
            return false;
        }

        private RelayCommand<ViewItem> _DeleteView_Command = null;

        public RelayCommand<ViewItem> DeleteView_Command
        {
            get
            {
                return _DeleteView_Command ?? (_DeleteView_Command =
                new RelayCommand<ViewItem>(
                    ExecuteDeleteView_Command, CanExecuteDeleteView_Command));
            }
        }

        /// <summary>
        /// Removes the view from both lists and calls Delete on it, clears all pages, and selects
        /// the view with the lowest Order.
        /// </summary>
        private void ExecuteDeleteView_Command(ViewItem view)
        {
            if (view == null) return;
            try
            {
                ViewItemsSource.Remove(view);
                ViewItemList.Remove(view);
                view.Delete();
                ResetView();
                SelectedView = ViewItemList.OrderBy(v => v.Order).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        private bool CanExecuteDeleteView_Command(ViewItem view)
        {
            try
            {
                // Only custom views can be deleted.
                return view != null && view.Type == ViewType.Custom;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
            return false;
        }
        private RelayCommand<ViewItem> _MoveViewUp_Command = null;

        public RelayCommand<ViewItem> MoveViewUp_Command
        {
            get
            {
                return _MoveViewUp_Command ?? (_MoveViewUp_Command =
                new RelayCommand<ViewItem>(
                    ExecuteMoveViewUp_Command, CanExecuteMoveViewUp_Command));
            }
        }

        /// <summary>
        /// Moves the view one place earlier by Order, then renumbers every view 0 to n-1; with four
        /// views at -10, -9, -1 and 0, moving the third up gives it 1 and the former second 2.
        /// </summary>
        private void ExecuteMoveViewUp_Command(ViewItem view)
        {
            if (view == null) return;
            try
            {
                var list = ViewItemList.OrderBy(v => v.Order).ToList();
                var index = list.IndexOf(view);
                list.Remove(view);
                list.Insert(Math.Max(0, index - 1), view);
                list.Select((v, i) => new { v, i }).ToList().ForEach(pair => pair.v.Order = pair.i);
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
        }

        private bool CanExecuteMoveViewUp_Command(ViewItem view)
        {
            try
            {
                // Enabled unless the view is already first by Order.
                return view != null && ViewItemList.OrderBy(v => v.Order).ToList().IndexOf(view) > 0;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
            return false;
        }

        private RelayCommand<ViewItem> _MoveViewDown_Command = null;

        public RelayCommand<ViewItem> MoveViewDown_Command
        {
            get
            {
                return _MoveViewDown_Command ?? (_MoveViewDown_Command =
                new RelayCommand<ViewItem>(
                    ExecuteMoveViewDown_Command, CanExecuteMoveViewDown_Command));
            }
        }

        /// <summary>
        /// Same as moving up, but one place later; CanExecute enables it only when the view is not
        /// last.
        /// </summary>
        private void ExecuteMoveViewDown_Command(ViewItem view)
        {
            if (view == null) return;
            try
            {
                var list = ViewItemList.OrderBy(v => v.Order).ToList();
                var index = list.IndexOf(view);
                list.Remove(view);
                list.Insert(index + 1, view);
                list.Select((v, i) => new { v, i }).ToList().ForEach(pair => pair.v.Order = pair.i);
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }

        }

        private bool CanExecuteMoveViewDown_Command(ViewItem view)
        {
            try
            {
                return view != null && ViewItemList.OrderBy(v => v.Order).ToList().IndexOf(view) < ViewItemList.Count - 1;
            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.FatalPersistent, ex);
            }
            return false;
        }

        /// <summary>
        /// Forces a full collection, waits for finalizers and collects again, so objects released
        /// by those finalizers are reclaimed too.
        /// </summary>
        private void GC_Click(object sender, RoutedEventArgs e)
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// Only ViewItems with IsVisible true are shown, null counting as hidden; an error hides
        /// the entry.
        /// </summary>
        private void Views_Filter(object sender, FilterEventArgs e)
        {
            try
            {
                if (e.Item is ViewItem i)
                    e.Accepted = i.IsVisible == true;
                else
                    e.Accepted = false;
            }
            catch (Exception ex)
            {
                Logger.Warning(ex);
                e.Accepted = false;
            }
        }
    }
}
