/*
 * Keeps one ticket node of the tree view in step with its server record and exposes the commands
 * that act on that ticket. Assigning UnderlyingItem swaps the PropertyChanged subscription,
 * rebuilds the filtered and sorted work-info children and, once QueryAsyncEmail is set, looks up
 * missing customer and requester emails. Activating the node runs LoadAsync, where LoadInternal
 * loads the data provider's metadata and ReloadUnderlyingItem side by side; the reload then starts
 * the SLM and task-count queries without awaiting them. Most commands that change data run
 * CheckModifiedSinceLastDate, the subclass's abstract Execute method and ReloadUnderlyingItem on a
 * worker thread behind a loader, then call ResetView.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Web;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Outlook.Items;
using RENVADEX.Outlook.Properties;
using RENVADEX.Outlook.Utilities.WPF;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;
using Microsoft.CSharp.RuntimeBinder;
using NetOffice.OutlookApi;
using PSTaskDialog;
using UI.Collections;
using UI.Controls;
using UI.Helpers;
using UI.Utilities.Helpers;
using RENVADEX.Core.SOAP.Remedy.SLM;
using System.Collections.Specialized;
using RENVADEX.Office.Utilities;

namespace RENVADEX.Outlook.ViewModel
{
    public abstract class TalreNiaItemViewModel : TalreNiaItemBaseViewModel, IDragDropTarget, ILoadOnDemand, IID
	{
		/// <summary>
		/// Backing field for UnderlyingItem. Its setter subscribes OnPropertyChanged to this object
		/// and Cleanup removes that handler, so the field and the subscription must always be
		/// changed together.
		/// </summary>
		private ITalreNiaItem _underlyingItem = null;
        public string ServerType { get; set; } = "Remedy";
        /// <summary>
        /// Each Support_Group_ID picked through AssignToGroup_Command is added here once the
        /// assignment task has finished.
        /// </summary>
        private HitList WorkGroupHits = HitList.getHitList("TransferedWorkGroups", 500);
        private bool isdisposed;
        /// <summary>
        /// Largest AttachmentsNumber seen among the child work infos, starting at 1.
        /// ChildensSourceCollectionChanged copies it into every child, raises it on Add or Replace
        /// and recomputes it from scratch on Reset.
        /// </summary>
        private int CollectionMaxAttachmentNumber = 1;

        /// <summary>
        /// Each Can* property gates the CanExecute of the matching command. Each Execute* method
        /// makes the change on the server and returns true when the caller should reload the item.
        /// </summary>
        public abstract bool CanOwn { get; }
        protected abstract bool ExecuteOwn();
        public abstract bool CanUnAssign { get; }
        protected abstract bool ExecuteUnAssign();
        public abstract bool CanReOpen { get; }
        protected abstract bool ExecuteReOpen();
        public abstract bool CanResolve { get; }
        protected abstract bool ExecuteResolve(String Resolution, String Status_Reason);
        public abstract bool CanCancel { get; }
        protected abstract bool ExecuteCancel(String Notes, String Status_Reason);
        public abstract bool CanAssignToGroup { get; }
        protected abstract bool ExecuteAssignToGroup(object SupportGroup);
        public abstract bool CanAssignTo { get; }
        protected abstract bool ExecuteAssignTo(SupportGroupAssoc Assignee);
        protected abstract bool ExecuteStatusReason(string Status_Reason);

        /// <summary>
        /// Removes the handler from the wrapped item so the item stops raising notifications on
        /// this view model after cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            if (_underlyingItem != null)
            {
                _underlyingItem.PropertyChanged -= OnPropertyChanged;
            }
            isdisposed = true;
        }

        public string Info
        {
            get { return null; }
        }

        /// <summary>
        /// The constructors register this lock with EnableCollectionSynchronization. WPF therefore
        /// takes the same lock while reading SLMSource, and LoadSLMAsync holds it while it clears
        /// and refills the collection from a worker thread.
        /// </summary>
        private readonly object _slmSourceLock = new object();
        private ObservableCollection<object> _slmSource = null;
        public ObservableCollection<object> SLMSource
        {
            get 
            {
                return _slmSource;  
            }
            set 
            {
                // Assigning the same reference returns early, so no change notification is raised.
                if (_slmSource == value) return;                
                _slmSource = value;
                RaisePropertyChanged("SLMSource", true);
            }
        }

        private int _openTaskCount;
        /// <summary>
        /// GetTaskCountAsync sets this from a worker thread, and only when the server value parses
        /// as an integer.
        /// </summary>
        public int OpenTaskCount
        {
            get { return _openTaskCount; }
            set
            {
                _openTaskCount = value;
                RaisePropertyChanged("OpenTaskCount", true);
            }
        }

        private int _totalTaskCount;
        /// <summary>
        /// Set together with OpenTaskCount by GetTaskCountAsync, under the same parsing rule.
        /// </summary>
        public int TotalTaskCount
        {
            get { return _totalTaskCount; }
            set
            {
                _totalTaskCount = value;
                RaisePropertyChanged("TotalTaskCount", true);
            }
        }

        /// <summary>
        /// OnFilter reads Root's CurrentWorkLogFilterMenuItem, not this one, when it decides which
        /// work infos to show.
        /// </summary>
        private FilterItem _currentWorkLogFilterMenuItem = null;
        public FilterItem CurrentWorkLogFilterMenuItem
        {
            get
            {
                return _currentWorkLogFilterMenuItem;
            }
            set
            {
                _currentWorkLogFilterMenuItem = value;
                RaisePropertyChanged("CurrentWorkLogFilterMenuItem", true);
            }
        }

        /// <summary>
        /// False at construction. ReloadUnderlyingItem sets it to true before it assigns a fetched
        /// record, so the email lookups in the UnderlyingItem setter run only for items loaded from
        /// the server.
        /// </summary>
        public bool QueryAsyncEmail = false;
        /// <summary>
        /// The three constructors differ only in which base constructor they call. Each one creates
        /// and registers the SLM collection before it assigns UnderlyingItem.
        /// </summary>
        protected TalreNiaItemViewModel(ITalreNiaItem UnderlyingItem)
        {
            _slmSource = new ObservableCollection<object>();
            BindingOperations.EnableCollectionSynchronization(_slmSource, _slmSourceLock);
            this.UnderlyingItem = UnderlyingItem;
        }
        protected TalreNiaItemViewModel(TreeViewItemViewModel parent, ITalreNiaItem UnderlyingItem) : base(parent)
        {
            _slmSource = new ObservableCollection<object>();
            BindingOperations.EnableCollectionSynchronization(_slmSource, _slmSourceLock);
            this.UnderlyingItem = UnderlyingItem;
        }

        protected TalreNiaItemViewModel(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem) : base(root)
        {
            _slmSource = new ObservableCollection<object>();
            BindingOperations.EnableCollectionSynchronization(_slmSource, _slmSourceLock);
            this.UnderlyingItem = UnderlyingItem;
        }

        /// <summary>
        /// Picks the subclass by an exact, case-sensitive match on TicketType. For example, "Work
        /// Order" gives RemedyWorkorderVM, while "work order", an unknown type or a null type gives
        /// RemedyGenericVM. A null item returns null.
        /// </summary>
        public static TalreNiaItemViewModel GetVM(TalreNiaViewModel root, ITalreNiaItem UnderlyingItem)
        {
            if (UnderlyingItem == null)
            {
                return null;
            }

            switch (UnderlyingItem.TicketType)
            {
                case "Incident":
                    return new RemedyIncidentVM(root, UnderlyingItem);
                case "Task":
                    return new RemedyTaskVM(root, UnderlyingItem);
                case "Work Order":
                    return new RemedyWorkorderVM(root, UnderlyingItem);
                case "Change":
                    return new RemedyChangeVM(root, UnderlyingItem);
                case "Problem Investigation":
                    return new RemedyProblemVM(root, UnderlyingItem);
                case "Known Error":
                    return new RemedyKnownErrorVM(root, UnderlyingItem);
                case "Request":
                    return new RemedyRequestVM(root, UnderlyingItem);
                default:
                    return new RemedyGenericVM(root, UnderlyingItem);
            }
        }

        /// <summary>
        /// Every call replaces ChildensSource with a new collection, so the handler and the view
        /// are wired to the new instance each time. The Filter delegate is OnFilter.
        /// </summary>
        protected void BuildChidrensView()
        {
            ChildensSource = new ObservableRangeCollection<TreeViewItemViewModel>();

            ChildensSource.CollectionChanged += ChildensSourceCollectionChanged;

            ChildensView = CollectionViewSource.GetDefaultView(ChildensSource);

            if (ChildensView != null)
            {
                ChildensView.Filter += OnFilter;
                // Live filtering on IsFiltered means that when a child's IsFiltered changes, the
                // view runs OnFilter again for that child without a manual refresh.
                ChildensView.ActiveLiveFiltering(new List<string>() { "IsFiltered" });
                // The sort uses a property path into each child, so the newest work info by
                // created date comes first.
                ChildensView.SortDescriptions.Add(new SortDescription("WorkInfo.WorkInfo_CreatedDate", ListSortDirection.Descending));
            }
        }

        public override string ID
        {
            get
            {
                return UnderlyingItem?.ID;
            }
        }

        public override string TicketType
        {
            get
            {
                return UnderlyingItem?.TicketType;
            }
            set
            {

            }
        }

        protected override bool CanEdit()
        {
            return true;
        }

        /// <summary>
        /// Setting this replaces the wrapped ticket and everything derived from it: the event
        /// subscription, the children, and the async email lookups. The setter logs exceptions and
        /// never rethrows them.
        /// </summary>
        public ITalreNiaItem UnderlyingItem
        {
            get
            {
                return _underlyingItem;
            }
            set
            {
                try
                {
                    if (_underlyingItem == value)
                    {
                        return;
                    }

                    // A call from a worker thread, such as ReloadUnderlyingItem, is re-posted to
                    // the UI dispatcher and returns at once. The new value is not visible until
                    // the dispatcher runs the queued assignment.
                    if (!_CurrentDispatcher.CheckAccess())
                    {
                        _CurrentDispatcher.InvokeAsync(() => UnderlyingItem = value);
                        return;
                    }

                    // The old item is detached before the swap so that its later PropertyChanged
                    // events no longer reach OnPropertyChanged.
                    if (_underlyingItem != null)
                    {
                        _underlyingItem.PropertyChanged -= OnPropertyChanged;
                    }

                    // WrappedItem and the backing field always hold the same object after this
                    // line.
                    WrappedItem = _underlyingItem = value;

                    if (_underlyingItem != null)
                    {
                        _underlyingItem.PropertyChanged += OnPropertyChanged;
                    }

                    // Each lookup runs only when the email is blank and a Person ID is present.
                    // The "Customer" or "RequestedBy" label passed with the call is what
                    // Publish_PresenceSIP_Result switches on, so the labels here must match its
                    // cases.
                    if (QueryAsyncEmail && _underlyingItem != null)
                    {
                        ICustomer customer = _underlyingItem as ICustomer;
                        if (customer != null && string.IsNullOrWhiteSpace(customer.Customer_Email) && !string.IsNullOrWhiteSpace(customer.Customer_PersonID))
                        {
                            ARQualBuilder qb = new ARQualBuilder();
                            String qualification = qb.OR(qb.QualEquals("Person ID", customer.Customer_PersonID));
                            RENVADEXServerSOAPExtension.GetPeopleLightAsync(Globals.CurrentServer, "Customer", Credentials, _CurrentDispatcher,
                                new ResponseCallback<PeopleLight[]>(Publish_PresenceSIP_Result),
                                new ErrorCallback(PresenceSIP_ErrorCallback),
                                qualification, "0", "1");
                        }

                        IRequestedBy requestedby = _underlyingItem as IRequestedBy;
                        // The requester lookup is skipped when the requester is flagged as the
                        // same person as the customer, because the customer branch above already
                        // covers that person.
                        if (requestedby != null && string.IsNullOrWhiteSpace(requestedby.RequestedBy_Email) && !string.IsNullOrWhiteSpace(requestedby.RequestedBy_PersonID) && !requestedby.RequestedBySameAsCustomer)
                        {
                            ARQualBuilder qb = new ARQualBuilder();
                            String qualification = qb.OR(qb.QualEquals("Person ID", requestedby.RequestedBy_PersonID));
                            RENVADEXServerSOAPExtension.GetPeopleLightAsync(Globals.CurrentServer, "RequestedBy", Credentials, _CurrentDispatcher,
                                new ResponseCallback<PeopleLight[]>(Publish_PresenceSIP_Result),
                                new ErrorCallback(PresenceSIP_ErrorCallback),
                                qualification, "0", "1");
                        }
                    }

                    // OnFilter counts the entries it accepts in NextChildenIndex. Resetting it
                    // before the children are rebuilt restarts that count for the new item.
                    NextChildenIndex = 0;
                    // Children exist only when the item has at least one work info. Otherwise
                    // ChildensSource becomes null and load-on-demand is turned off.
                    if (_underlyingItem != null && _underlyingItem.WorkInfosSource != null && _underlyingItem.WorkInfosSource.Any())
                    {
                        BuildChidrensView();
                        // Each work info is wrapped in a WorkInfoViewModel whose parent is this
                        // node. The CollectionChanged handler then spreads the attachment maximum
                        // across the new children.
                        ChildensSource.AddRange(
                            from i in _underlyingItem.WorkInfosSource
                            select new WorkInfoViewModel(this, i));
                        UpdateLoadOnDemandVariables();
                    }
                    else
                    {
                        ChildensSource = null;
                        IsLoadOnDemandEnable = false;
                    }

                    RaisePropertyChanged("UnderlyingItem", true);

                    // CanBeFlag and CanBeFlagAsAppointment are computed from the wrapped item, so
                    // both are raised after the swap for bindings to re-read them.
                    RaisePropertyChanged("CanBeFlag", true);
                    RaisePropertyChanged("CanBeFlagAsAppointment", true);

                }
                catch (Exception e)
                {
                    RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
                }
            }
        }

        /// <summary>
        /// Accepts the answer only when exactly one person record came back; zero or several
        /// matches leave the emails unchanged. The sender label picks which role's email is filled
        /// in.
        /// </summary>
        private void Publish_PresenceSIP_Result(object sender, PeopleLight[] response)
        {
            try
            {
                if (UnderlyingItem != null && response != null && response.Count() == 1)
                {
                    PeopleLight record = response.Single();
                    switch (sender as string)
                    {
                        case "Customer":
                            ICustomer customer = _underlyingItem as ICustomer;
                            if (customer != null)
                            {
                                customer.Customer_Email = record.Email;
                            }
                            break;
                        case "RequestedBy":
                            IRequestedBy requestedby = UnderlyingItem as IRequestedBy;
                            if (requestedby != null)
                            {
                                requestedby.RequestedBy_Email = record.Email;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
        }

        /// <summary>
        /// Lookup failures are only logged; the emails stay blank.
        /// </summary>
        private void PresenceSIP_ErrorCallback(object sender, Exception ex)
        {
            if (ex != null)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, ex);
            }
        }

        /// <summary>
        /// Keeps every child's CollectionMaxAttachmentNumber equal to the largest attachment count
        /// in the collection. For example, with the current maximum at 1 and new children having 2,
        /// 5 and 3 attachments, the running values 2, 5 and 5 are assigned in turn; because 5 is
        /// more than 1, every child is then set to 5.
        /// </summary>
        void ChildensSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                if (ChildensSource != null)
                {
                    if (e.Action == NotifyCollectionChangedAction.Add || e.Action == NotifyCollectionChangedAction.Replace)
                    {
                        // The running maximum starts from the current value. New children in a
                        // batch that raises nothing still receive the existing maximum.
                        int NewCollectionMaxAttachmentNumber = CollectionMaxAttachmentNumber;
                        e.NewItems.OfType<WorkInfoViewModel>().ToList().ForEach(w =>
                            {
                                if (w.WorkInfo != null)
                                {
                                    NewCollectionMaxAttachmentNumber = Math.Max(w.WorkInfo.AttachmentsNumber, NewCollectionMaxAttachmentNumber);
                                }
                                w.CollectionMaxAttachmentNumber = NewCollectionMaxAttachmentNumber;
                            });
                        // Only an increase rewrites all children. Removals never lower the
                        // maximum.
                        if (NewCollectionMaxAttachmentNumber > CollectionMaxAttachmentNumber)
                        {
                            CollectionMaxAttachmentNumber = NewCollectionMaxAttachmentNumber;
                            foreach (WorkInfoViewModel c in ChildensSource)
                            {
                                c.CollectionMaxAttachmentNumber = CollectionMaxAttachmentNumber;
                            }
                        }
                    }
                    else if (e.Action == NotifyCollectionChangedAction.Reset)
                    {
                        // On Reset the maximum is rebuilt from all children, and a child with no
                        // WorkInfo counts as 1. On an empty collection Max throws, and the catch
                        // below logs it, leaving the previous value.
                        CollectionMaxAttachmentNumber = ChildensSource.OfType<WorkInfoViewModel>().Max(c => { return c.WorkInfo?.AttachmentsNumber ?? 1; });
                        foreach (WorkInfoViewModel c in ChildensSource)
                        {
                            c.CollectionMaxAttachmentNumber = CollectionMaxAttachmentNumber;
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                Logger.OnError(LogLevel.ERROR, e2);
            }
        }

        /// <summary>
        /// Re-raises five known ticket properties under the same names, so bindings to this view
        /// model update when the wrapped item changes. Any change at all also raises Info.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Status":
                    RaisePropertyChanged("Status", true);
                    break;
                case "Status_Reason":
                    RaisePropertyChanged("Status_Reason", true);
                    break;
                case "Priority":
                    RaisePropertyChanged("Priority", true);
                    break;
                case "Urgency":
                    RaisePropertyChanged("Urgency", true);
                    break;
                case "Impact":
                    RaisePropertyChanged("Impact", true);
                    break;
            }
            RaisePropertyChanged("Info", true);
        }

        /// <summary>
        /// On activation the node may expand, according to the user setting, and announces itself
        /// on the tree token. It then loads either through LoadAsync or by marking itself loaded
        /// and refreshing children. On deactivation it only sends the Inactived message.
        /// </summary>
        protected override void OnIsActiveChanged(bool isActive)
        {
            if (isActive)
            {
                if (Settings.Default.TalreNia_WorkInfoAutoExpand)
                {
                    IsExpanded = true;
                }

                Messenger.Default.Send(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Activated), Root?.TreeToken);
                try
                {
                    // An OverviewItem holds only summary data, and a missing DataProvider means
                    // nothing has been loaded yet, so both cases go through the full load.
                    // LoadAsync itself returns at once when a provider already exists.
                    if (UnderlyingItem is RENVADEX.Core.SOAP.Remedy.MSO.OverviewItem || DataProvider == null)
                    {
                        // Started without awaiting. Errors inside LoadAsync reach HandleError
                        // there.
                        LoadAsync().RunAsync();
                    }
                    else
                    {
                        // An already loaded node skips the server round-trip and only rebuilds its
                        // children.
                        AsyncLoadStatus = AsyncStatus.Loaded;
                        RefreshChildren();
                    }
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.ERROR, ex);
                }
            }
            else
            {
                Messenger.Default.Send(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Inactived), Root?.TreeToken);
            }
        }

        protected override void OnIsSelectedChanged(bool IsSelected)
        {

        }

        protected override void OnIsExpandedChanged(bool IsExpanded)
        {
            try
            {
                if (IsExpanded)
                {
                    if (UnderlyingItem != null)
                    {
                        var x = UnderlyingItem.WorkInfosSource;
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        /// <summary>
        /// Blocking load, run on a worker by LoadAsync. The reload receives the metadata task and
        /// waits for it before it assigns the item. Task.WaitAll rethrows any failure as an
        /// AggregateException to the caller.
        /// </summary>
        protected void LoadInternal(AsyncStatus status = AsyncStatus.Loading)
        {
            try
            {
                AsyncLoadStatus = status;
                Task<bool> metadataJustLoaded = DataProvider.LoadMetaData();

                Task.WaitAll(
                    metadataJustLoaded,
                    ReloadUnderlyingItemAsync(metadataJustLoaded)
                );

                // IsLoaded is flipped on the UI thread, and only when both tasks succeeded,
                // because a failure skips this line.
                _CurrentDispatcher.InvokeAsync(() => DataProvider.IsLoaded = true, DispatcherPriority.Loaded);
            }
            finally
            {
                // The finally block always ends the loading state and, at idle priority, reselects
                // the node if it is still active, even after a failed load.
                AsyncLoadStatus = AsyncStatus.Loaded;
                _CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
                    {
                        if (IsActive)
                        {
                            Select();
                        }
                    }));
            }
        }

        /// <summary>
        /// Builds the data provider with deferred loading on first use, then shows a loader while
        /// LoadInternal runs on a worker. The whole load happens only once per provider: when
        /// DataProvider is already set, the call does nothing.
        /// </summary>
        public async Task LoadAsync()
        {
            try
            {
                if (DataProvider == null)
                {
                    // Reads UnderlyingItem.TicketType, so a null item throws here, and the catch
                    // below sends that to HandleError.
                    DataProvider = new TalreNiaItemDataProvider(Root?.ViewID, Root?.GetHandle, UnderlyingItem.TicketType, IsStandalone) { DeferedLoaded = true, Token = Root?.TreeToken };


                    await ShowLoaderFor(Task.Factory.StartNew(() => LoadInternal()), "Loading");
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        /// <summary>
        /// Runs the blocking ReloadUnderlyingItem on a worker thread, so its exceptions surface
        /// through the returned task.
        /// </summary>
        public override async Task ReloadUnderlyingItemAsync(Task<bool> waitForTask = null, bool forceUpdate = false)
        {

            await Task.Factory.StartNew(
                () =>
                {
                    ReloadUnderlyingItem(waitForTask, forceUpdate);
                });
        }

        /// <summary>
        /// Doubles each double quote so the value can sit inside a double-quoted literal in a
        /// server qualification. For example, ab"c becomes ab""c. A null input stays null.
        /// </summary>
        private static string EscapeQualValue(string value)
        {
            return value?.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Blocking fetch of the current server record for this ticket's ID. It throws
        /// FieldAccessException when TicketType is blank, and a generic exception wrapping
        /// NoDatabaseEntryException when no record comes back.
        /// </summary>
        public override void ReloadUnderlyingItem(Task<bool> waitForTask = null, bool forceUpdate = false)
        {
            ITalreNiaItem item = null;
            if (string.IsNullOrWhiteSpace(UnderlyingItem.TicketType))
            {
                throw new FieldAccessException(string.Format("'TicketType' field is Empty within RENVADEX record '{0}'", UnderlyingItem.ID));
            }

            // The dispatch follows the same type strings as GetVM. Task records come back together
            // with their work info, and unknown types fall back to an overview item.
            switch (UnderlyingItem.TicketType)
            {
                case "Incident":
                    item = RENVADEXServerSOAPExtension.GetIncident(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
                case "Task":
                    item = RENVADEXServerSOAPExtension.QueryTaskPlusWorkInfo(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
                case "Problem Investigation":
                    item = RENVADEXServerSOAPExtension.GetProblem(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
                case "Known Error":
                    item = RENVADEXServerSOAPExtension.GetKnownError(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
                case "Work Order":
                    item = RENVADEXServerSOAPExtension.GetWorkOrder(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
                case "Change":
                    item = RENVADEXServerSOAPExtension.GetChange(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
                case "Request":
                    // Requests can have several rows per ID, one per locale. The qualification
                    // keeps rows where field 160 is null or starts with the server locale,
                    // GetLocaleOrDefault picks one row per ID group, and the first group wins. A
                    // null result list leaves item null.
                    item = RENVADEXServerSOAPExtension.GetRequestList(Globals.CurrentServer, Credentials, @"'ID'=""" + EscapeQualValue(UnderlyingItem.ID) + @"""AND('160' = $\NULL$ OR '160' Like """ + Globals.CurrentServer.Locale + @"%"")", "0", "100")
                        ?.GroupBy(r => r.ID).Select(r => ProviderExtentions.GetLocaleOrDefault(r, i => i.SRD_Locale, Globals.CurrentServer.Locale)).FirstOrDefault();
                    break;
                default:
                    item = RENVADEXServerSOAPExtension.GetOverviewItem(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
                    break;
            }

            //sometimes dataprovider needs to be loaded first
            //then only we should set the underlying item
            if (waitForTask != null)
            {
                // With a single task, WaitAny simply blocks until it finishes, so the provider's
                // metadata is in place before the item is assigned. Unlike WaitAll, WaitAny does
                // not rethrow the task's exception.
                Task.WaitAny(waitForTask);
            }

            if (item != null)
            {
                // From here on, assigning a fetched record also triggers the email lookups in the
                // UnderlyingItem setter.
                QueryAsyncEmail = true;
                // The item is replaced only when forced, when there is no item, or when the
                // runtime type, Last_Modified_Date or work-info count differs. For example, the
                // same date with 4 local and 5 fetched work infos triggers a replace, while an
                // identical type, date and count keeps the current object.
                if (forceUpdate || UnderlyingItem == null || UnderlyingItem.GetType() != item.GetType() || UnderlyingItem.Last_Modified_Date != item.Last_Modified_Date || (UnderlyingItem.WorkInfosSource?.Count() ?? 0) != (item.WorkInfosSource?.Count() ?? 0))
                {
                    if (DataProvider != null)
                    {
                        DataProvider.Context = item;
                    }
                    UnderlyingItem = item;
                    isDirty = true;
                }
                else if (DataProvider != null && DataProvider.Context == null)
                {
                    if (DataProvider != null)
                    {
                        DataProvider.Context = item;
                    }
                    isDirty = true;
                }
                //fire and forget (results can come back async)  
                LoadSLMAsync().ConfigureAwait(false);
                GetTaskCountAsync().ConfigureAwait(false);
                return;
            }
            // Reached only when the fetch returned nothing.
            throw new Exception("Error Loading Request Detail", new NoDatabaseEntryException());
        }

        /// <summary>
        /// Display priority for SLM statuses: the index in this list is the sort key, so Warning
        /// comes first.
        /// </summary>
        protected static List<string> SLM_Order = new List<string>() {"Warning","In Process","Pending","Missed Goal"};

        /// <summary>
        /// Returns the position of the status in SLM_Order, using a case-sensitive match. For
        /// example, "Pending" gives 2, while an unlisted status gives 99 and so sorts after every
        /// listed one.
        /// </summary>
        public static int Get_SLM_Order(SLM_Measurement slm)
        {
            if (!SLM_Order.Contains(slm.MeasurementStatus))
            {
                return 99;
            }
            return SLM_Order.IndexOf(slm.MeasurementStatus);
        }       
        /// <summary>
        /// Does nothing when the server has SLM turned off. Otherwise it fetches the item's active
        /// measurements on a worker and replaces SLMSource under its lock. An empty or null result
        /// leaves the previous entries in place.
        /// </summary>
        public async Task LoadSLMAsync()
        {
            try
            {
                if (!Globals.CurrentServer.SLM_Enabled)
                {
                    return;
                }

                await Task.Factory.StartNew(() =>
                {
                    if (_underlyingItem != null)
                    {

                        // The instance ID goes through EscapeQualValue because it sits inside a
                        // double-quoted literal. The remaining clauses leave out inactive statuses
                        // and deleted rows, and keep only request-based and availability goals.
                        string whereClause = string.Format("('ApplicationInstanceID' = \"{0}\") AND ('MeasurementStatus' != \"Attached\") AND ('MeasurementStatus' != \"Unknown\") AND ('MeasurementStatus' != \"Invalid\") AND ('MeasurementStatus' != \"Detached\") AND ('MeasurementStatus' != \"Unavailable\") AND ('deleted' = \"false\") AND (('GoalTypes' = \"Request-Based\") OR ('GoalTypes' = \"Availability\"))",
                            EscapeQualValue(_underlyingItem.InstanceId));

                        var slms = RENVADEXServerSOAPExtension.GetSLM_MeasurementList(Globals.CurrentServer, Credentials, whereClause, "0", "1000");
                        if (slms != null && slms.Any())
                        {
                            try
                            {
                                // The same lock that WPF uses for this collection, so the view
                                // never reads it halfway through the clear and refill.
                                lock (_slmSourceLock)
                                {
                                SLMSource.Clear();
                                // Enumerable.OrderBy is stable, so the second sort by status keeps
                                // the first sort's due-time order within each status. Rows without
                                // a due date use TimeSpan.MinValue and lead their group. Example:
                                // Warning due in 2h, In Process due in 10m and Warning with no
                                // date sort as Warning (no date), Warning (2h), In Process (10m).
                                slms.OrderBy(slm => (slm.SVTDueDate.HasValue ? (slm.SVTDueDate.Value - DateTime.Now) : TimeSpan.MinValue))
                                    .OrderBy(slm => Get_SLM_Order(slm))
                                    .ToList().ForEach(slm => SLMSource.Add(slm));
                                }
                            }
                            catch (Exception e)
                            {
                                Logger.Write(LogLevel.ERROR, e);
                            }
                        }
                    }

                });
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }
        /// <summary>
        /// Task tickets are skipped. For other tickets, the open and total counts come back as
        /// strings and each count is applied only if it parses, so a bad value leaves the previous
        /// count shown.
        /// </summary>
        public async Task GetTaskCountAsync()
        {
            try
            {
                if(_underlyingItem?.TicketType == "Task")
                {
                    return;
                }
                await Task.Factory.StartNew(() =>
                {
                    if (_underlyingItem != null)
                    {
                        var taskcounts = RENVADEXServerSOAPExtension.GetTaskCount(Globals.CurrentServer, Credentials, "GET_TASK_COUNT", _underlyingItem.ID);
                        if (taskcounts != null)
                        {
                            {
                                int opentaskcount = 0;
                                if (int.TryParse(taskcounts.OpenTaskCount, out opentaskcount))
                                    OpenTaskCount = opentaskcount;
                            }
                            {
                                int totaltaskcount = 0;
                                if (int.TryParse(taskcounts.TotalTaskCount, out totaltaskcount))
                                    TotalTaskCount = totaltaskcount;
                            }
                        }
                            }
                });
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        /// <summary>
        /// Returns the last attached message for the item, or null after reporting the error
        /// through HandleError.
        /// </summary>
        public string GetLastAttachedMsg()
        {
            try
            {
                return Helpers.GetLastAttachedMsg(UnderlyingItem);
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            return null;
        }

        /// <summary>
        /// Decides visibility for each work-info child. An inactive node accepts everything and
        /// leaves the counter alone. Otherwise the work-log filter from Root, the child's
        /// IsFiltered flag and the compact-view limit are applied in that order.
        /// </summary>
        private bool OnFilter(object obj)
        {
            try
            {
                if (!IsActive)
                {
                    return true;
                }

                WorkInfoViewModel workInfo = obj as WorkInfoViewModel;
                if (workInfo != null)
                {
                    // Notes hides system assignments, Public_Notes keeps only public non-system
                    // entries, Private_Notes keeps only non-public non-system entries, and
                    // Assignments keeps only system assignments. A null Root or an unknown UID
                    // applies no type filter.
                    switch (Root?.CurrentWorkLogFilterMenuItem?.UID)
                    {
                        case "Notes":
                            if (workInfo.WorkInfo.WorkInfo_Source == "System Assignment")
                            {
                                return false;
                            }
                            break;
                        case "Public_Notes":
                            if (workInfo.WorkInfo.WorkInfo_Source == "System Assignment" || workInfo.WorkInfo.View_Access != "Public")
                            {
                                return false;
                            }
                            break;
                        case "Private_Notes":
                            if (workInfo.WorkInfo.WorkInfo_Source == "System Assignment" || workInfo.WorkInfo.View_Access == "Public")
                            {
                                return false;
                            }
                            break;
                        case "Assignments":
                            if (workInfo.WorkInfo.WorkInfo_Source != "System Assignment")
                            {
                                return false;
                            }
                            break;
                    }
                    // Entries hidden by IsFiltered are rejected before they are counted, so the
                    // compact limit counts only entries that would really be shown.
                    if (workInfo.IsFiltered)
                    {
                        return false;
                    }

                    // In compact view only the first TalreNia_WorkInfoLenght accepted entries
                    // are shown. With a length of 5 and 8 matching entries, entries 1 to 5 pass, 6
                    // to 8 are hidden, and AreMoreChildrenAvailable ends up true.
                    if (CompactView) //only display in compact mode
                    {
                        if (++NextChildenIndex <= Settings.Default.TalreNia_WorkInfoLenght)
                        {
                            AreMoreChildrenAvailable = false;
                            return true;
                        }

                        AreMoreChildrenAvailable = true;
                        return false;
                    }

                    // In full view the counter still advances for each accepted entry and no
                    // "more" marker is set.
                    ++NextChildenIndex;
                    AreMoreChildrenAvailable = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any error, such as an entry with no WorkInfo, is logged, and the entry is shown
                // by the return below.
                Logger.Write(LogLevel.ERROR, ex);
            }
            return true;
        }

        /// <summary>
        /// The load-on-demand command's CanExecute reads IsLoadOnDemandEnable, so bound controls
        /// must re-query it whenever that flag changes.
        /// </summary>
        protected override void OnIsLoadOnDemandEnableChanged(bool IsLoadOnDemandEnable)
        {
            LoadOnDemandCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Like every command property in this class, it is created on first access and then cached
        /// in its field.
        /// </summary>
        private RelayCommand _LoadOnDemandCommand;
        /// <summary>
        /// Gets the LoadOnDemandCommand.
        /// </summary>
        public RelayCommand LoadOnDemandCommand
        {
            get
            {
                return _LoadOnDemandCommand
                    ?? (_LoadOnDemandCommand = new RelayCommand(
                                          () =>
                                          {
                                              LoadOnDemandToggle();
                                          },
                                          () => IsLoadOnDemandEnable));
            }
        }

        private RelayCommand _CloseItemCommand;
        /// <summary>
        /// Gets the CloseItemCommand.
        /// </summary>
        public RelayCommand CloseItemCommand
        {
            get
            {
                return _CloseItemCommand
                    ?? (_CloseItemCommand = new RelayCommand(
                                          ExecuteCloseItemCommand,
                                          CanExecuteCloseItemCommand));
            }
        }

        /// <summary>
        /// Closing is done only by deactivating the node. OnIsActiveChanged then sends the
        /// Inactived message on the tree token.
        /// </summary>
        private void ExecuteCloseItemCommand()
        {
            if (!CloseItemCommand.CanExecute(null))
                return;

            try
            {
                IsActive = false;
            }
            catch (Exception e)
            {
                HandleError(e);
            }

            return;
        }

        private bool CanExecuteCloseItemCommand()
        {
            return true;
        }

        private RelayCommand _OverviewCommand;
        /// <summary>
        /// Gets the OverviewCommand.
        /// </summary>
        public RelayCommand OverviewCommand
        {
            get
            {
                return _OverviewCommand
                    ?? (_OverviewCommand = new RelayCommand(
                                          ExecuteOverviewCommand,
                                          CanExecuteOverviewCommand));
            }
        }

        private void ExecuteOverviewCommand()
        {
            var canexec = OverviewCommand.CanExecute(null);
        }

        private bool CanExecuteOverviewCommand()
        {
            return false;
        }
		
        /// <summary>
        /// Asks the server for the record's last-modified details, or returns null when there is no
        /// item. CheckModifiedSinceLastDate calls this, so an override changes that check.
        /// </summary>
        public virtual ILastModified GetLastModifiedInfo()
        {
            if (UnderlyingItem != null)
            {
                return RENVADEXServerSOAPExtension.GetOverviewItemLastModifyDate(Globals.CurrentServer, Credentials, UnderlyingItem.ID);
            }

            return null;

        }

        /// <summary>
        /// Warns before a write only when the local date is set, the server answered, the last
        /// modifier differs from the current login by a case-sensitive compare, and the dates
        /// differ. Choosing No throws OperationCanceledException, which ends the calling command
        /// through its HandleError path.
        /// </summary>
        public override void CheckModifiedSinceLastDate()
        {
            if (UnderlyingItem != null)
            {
                ILastModified lastModifiedInfo = GetLastModifiedInfo();
                if (UnderlyingItem.Last_Modified_Date != null && lastModifiedInfo != null && !string.Equals(RenvadexUtil.GetLoginID(), lastModifiedInfo.Last_Modified_By))
                {
                    if (UnderlyingItem.Last_Modified_Date != lastModifiedInfo.Last_Modified_Date)
                    {
                        // show a warning and ask for confirmation to alter data on server.
                        if (System.Windows.Forms.MessageBox.Show(Helpers.GetOwnerWindow(), String.Format("This record has been updated by user '{0}' since you retrieved it. This might overwrite the changes made by that user." + Environment.NewLine + " Do you want to continue?", lastModifiedInfo.Last_Modified_By), RENVADEX4Outlook.TitleWithInstanceName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) 
                        {
                            throw new OperationCanceledException("Canceled by User");
                        }
                    }
                }
            }
        }

        private RelayCommand _Add_WI_Command;
        /// <summary>
        /// Gets the Add_WI_Command.
        /// </summary>
        public RelayCommand Add_WI_Command
        {
            get
            {
                return _Add_WI_Command
                    ?? (_Add_WI_Command = new RelayCommand(
                                          async () => await ExecuteAdd_WI_Command(),
                                          CanExecuteAdd_WI_Command));
            }
        }

        private async Task ExecuteAdd_WI_Command()
        {
            if (!Add_WI_Command.CanExecute(null))
                return;

            // Collects the disposable objects created while the dialog runs; the finally block
            // disposes all of them.
            DisposableTracker comTracker = new DisposableTracker();

            try
            {
                await AddWorkInfoAsync(comTracker, null);
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                comTracker?.Dispose();
            }

            return;
        }

        private bool CanExecuteAdd_WI_Command()
        {
            return true;
        }

        /// <summary>
        /// Drag-and-drop entry point. The dropped data becomes the dialog's initial attachments.
        /// </summary>
        public async Task OnDrop(DisposableTracker comTracker, object data, object parameter)
        {
            await AddWorkInfoAsync(comTracker, data);
        }

        /// <summary>
        /// Dropping is allowed only when the item accepts work info and the data is a file or text;
        /// a null item refuses.
        /// </summary>
        public bool CanDragDrop(System.Windows.IDataObject data, object parameter)
        {
            return (UnderlyingItem?.CanAddWorkInfo ?? false) && RENVADEX.Outlook.Utilities.WPF.DragDrop.IsFileOrTextFormat(data);
        }

        /// <summary>
        /// Sends the work info on a worker behind the loader, then reloads the item without
        /// forcing. The added entry changes the work-info count, so the reload replaces the item.
        /// </summary>
        private async Task AddWorkInfoAsync(ITalreNiaItem target, GetCredentialProxy credentialProxy, string submitter, string Summary, string Notes, string WorkInfoType, string WorkInfoSource, bool isPublic, DateTime? workInfoDate, string[] fileNames, object[] filesData)
        {

            await ShowLoaderFor(Task.Run(() =>
            {
                target.AddWorkInfo(Globals.CurrentServer, credentialProxy, submitter, Summary, Notes, WorkInfoSource, WorkInfoType, isPublic, workInfoDate, fileNames, filesData);
                ReloadUnderlyingItem(forceUpdate: false);
            }), "AddingWorkInfo");
        }

		/// <summary>
		/// Shows the modal Add Work Info dialog for this ticket and, only on a confirmed result,
		/// packs the attachments, sends the entry and reloads the item. A null UnderlyingItem does
		/// nothing.
		/// </summary>
		public async Task AddWorkInfoAsync(DisposableTracker comTracker, object attachments)
        {
            if (UnderlyingItem != null)
            {
                AddWorkInfo WorkInfo = new AddWorkInfo()
                {
                    ComTracker = comTracker,
                    Label = "Do you want to update record " + UnderlyingItem.ID.OutputID() + "?",
                    TicketType = UnderlyingItem.TicketType,
                };

                if (UnderlyingItem.TicketType == "Request")
                {
                    // Request tickets hide the public checkbox in the dialog.
                    WorkInfo.cb_Public.Visibility = Visibility.Collapsed;
                }
                // The cast to dynamic makes the SetAttachments overload get chosen at run time
                // from the actual type of the attachments argument.
                WorkInfo.SetAttachments((dynamic)attachments);

                WorkInfo.Title = "Add Work Info";

                AddWorkInfoData data = new AddWorkInfoData()
                {
                    TicketType = UnderlyingItem.TicketType,
                };
                // Hands the ticket type to the dialog's view model through the messenger before
                // the dialog opens.
                Messenger.Default.Send(new UpdateViewModelMessage<AddWorkInfoData>(this, WorkInfo.Vm, data));

                WorkInfo.ResizeMode = System.Windows.ResizeMode.CanResizeWithGrip;

                WorkInfo.ShowDialog(GetHandle != null ? GetHandle() : IntPtr.Zero);
                // A null or false DialogResult means the dialog was dismissed, and nothing is
                // sent.
                if (WorkInfo.DialogResult != null && WorkInfo.DialogResult.Value)
                {
                    string[] fileNames;
                    object[] filesData;

                    // Turns the dialog's attachments into parallel name and data arrays, given the
                    // item's MaxAttachmentNumber.
                    Outlook.Utilities.AttachmentHelpers.Pack(WorkInfo.Attachments, UnderlyingItem.MaxAttachmentNumber, out fileNames, out filesData);

                    await AddWorkInfoAsync(UnderlyingItem, Credentials, WorkInfo.Submitter, WorkInfo.Summary, WorkInfo.Notes, WorkInfo.WorkInfoType, UnderlyingItem.GetDefaultWorkInfoSource, WorkInfo.isPublic, WorkInfo.WorkInfoDate,
                        fileNames, filesData);
                    // The subject update runs on the UI thread. It happens only when the dialog
                    // came from a native Outlook mail and the flagWhenAttached setting is on.
                    await _CurrentDispatcher.InvokeAsync(() =>
                    {
                        if (WorkInfo.oMail != null && WorkInfo.NativeMail && Settings.Default.flagWhenAttached)
                        {
                            WorkInfo.oMail.UpdateSubjectWithID(((ILastModified)UnderlyingItem).FQID);
                        }
                    });
                }
            }
        }

        private RelayCommand _Own_Command;
        /// <summary>
        /// Gets the Own_Command.
        /// </summary>
        public RelayCommand Own_Command
        {
            get
            {
                return _Own_Command
                    ?? (_Own_Command = new RelayCommand(
                                          async () => await ExecuteOwn_CommandAsync(),
                                          CanExecuteOwn_Command));
            }
        }

        /// <summary>
        /// The pattern shared by Own, UnAssign, ReOpen, AssignTo and the status-reason command: on
        /// a worker behind a loader, check for concurrent edits, run the subclass action, and
        /// reload only if that action returned true. ResetView runs in every outcome.
        /// </summary>
        private async Task ExecuteOwn_CommandAsync()
        {
            if (!Own_Command.CanExecute(null))
                return;

            try
            {
                if (UnderlyingItem != null)
                {

                    await ShowLoaderFor(Task.Run(() =>
                    {
                        CheckModifiedSinceLastDate();
                        if (ExecuteOwn())
                        {
                            ReloadUnderlyingItem(forceUpdate: false);
                        }
                    }), "Owning");

                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Reads the subclass's CanOwn, and any exception gives false. Raising CanOwn on every
        /// query keeps controls bound to that property in step with the command's enabled state.
        /// </summary>
        private bool CanExecuteOwn_Command()
        {
            try
            {
                return CanOwn;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanOwn", true);
            }
            return false;
        }

        private RelayCommand _UnAssign_Command;
        /// <summary>
        /// Gets the UnAssign_Command.
        /// </summary>
        public RelayCommand UnAssign_Command
        {
            get
            {
                return _UnAssign_Command
                    ?? (_UnAssign_Command = new RelayCommand(
                                          async () => await ExecuteUnAssign_Command(),
                                          CanExecuteUnAssign_Command));
            }
        }

        /// <summary>
        /// Same flow as Own, using ExecuteUnAssign.
        /// </summary>
        private async Task ExecuteUnAssign_Command()
        {
            if (!UnAssign_Command.CanExecute(null))
                return;

            try
            {
                if (UnderlyingItem != null)
                {

                    await ShowLoaderFor(Task.Run(() =>
                    {
                        CheckModifiedSinceLastDate();
                        if (ExecuteUnAssign())
                        {
                            ReloadUnderlyingItem(forceUpdate: false);
                        }
                    }), "UnAssigning");

                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Same guard pattern as CanExecuteOwn_Command, over CanUnAssign.
        /// </summary>
        private bool CanExecuteUnAssign_Command()
        {
            try
            {
                return CanUnAssign;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanUnAssign", true);
            }
            return false;
        }

        private RelayCommand _ReOpen_Command;
        /// <summary>
        /// Gets the ReOpen_Command.
        /// </summary>
        public RelayCommand ReOpen_Command
        {
            get
            {
                return _ReOpen_Command
                    ?? (_ReOpen_Command = new RelayCommand(
                                          async () => await ExecuteReOpen_Command(),
                                          CanExecuteReOpen_Command));
            }
        }

        /// <summary>
        /// Same flow as Own, using ExecuteReOpen.
        /// </summary>
        private async Task ExecuteReOpen_Command()
        {
            if (!ReOpen_Command.CanExecute(null))
                return;

            try
            {
                if (UnderlyingItem != null)
                {
                    await ShowLoaderFor(Task.Run(() =>
                   {
                       CheckModifiedSinceLastDate();
                       if (ExecuteReOpen())
                       {
                           ReloadUnderlyingItem(forceUpdate: false);
                       }
                   }), "ReOpening");
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Same guard pattern as CanExecuteOwn_Command, over CanReOpen.
        /// </summary>
        private bool CanExecuteReOpen_Command()
        {
            try
            {
                return CanReOpen;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanReOpen", true);
            }
            return false;
        }

        private RelayCommand<Object> _Email_MenuItem_Command;
        /// <summary>
        /// Gets the Email_MenuItem_Command.
        /// </summary>
        public RelayCommand<Object> Email_MenuItem_Command
        {
            get
            {
                return _Email_MenuItem_Command
                    ?? (_Email_MenuItem_Command = new RelayCommand<Object>(
                                          ExecuteEmail_MenuItem_Command,
                                          CanExecuteEmail_MenuItem_Command));
            }
        }

        /// <summary>
        /// The clicked menu item's Tag holds a template entry ID. Without Ctrl, the reply-all is
        /// built from the last attached message; with Ctrl, or when no message is attached, it is
        /// built from the server's HTML template for the ticket type. The template's content is
        /// applied in both cases.
        /// </summary>
        private void ExecuteEmail_MenuItem_Command(Object param)
        {
            if (!Email_MenuItem_Command.CanExecute(param))
                return;

            RENVADEX.Office.Utilities.DisposableTracker comTracker = new RENVADEX.Office.Utilities.DisposableTracker();
            MailItem oMail = null;

            try
            {
                System.Windows.Controls.MenuItem item = param as System.Windows.Controls.MenuItem;

                if (item != null && UnderlyingItem != null && item.Tag != null)
                {
                    if (!IsCtrlDown())
                    {
                        MailItem last_message = OutlookUtil.GetMailFromFile(comTracker, GetLastAttachedMsg(), false);
                        if (last_message != null)
                        {
                            MailItem template = OutlookUtil.GetTemplate(comTracker, OutlookUtil.GetTemplateFromEntryID(comTracker, item.Tag.ToString()));
                            oMail = OutlookUtil.GetReplyToAll(comTracker, last_message, template);
                        }
                    }

                    if (oMail == null)
                    {
                        MailItem template = OutlookUtil.GetTemplate(comTracker, OutlookUtil.GetTemplateFromEntryID(comTracker, item.Tag.ToString()));
                        oMail = OutlookUtil.GetReplyToAll(comTracker, Globals.CurrentServer.GetHTMLTemplate(UnderlyingItem.TicketType), template);
                    }

                    if (oMail != null)
                    {
                        // Tags the new mail with the ticket before showing it to the user.
                        Util.TagLookup(comTracker, UnderlyingItem, oMail);

                        oMail.Display();
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                comTracker?.Dispose();
            }

            return;
        }

        private bool CanExecuteEmail_MenuItem_Command(Object param)
        {
            return true;
        }

        private RelayCommand _Reply_Command;
        /// <summary>
        /// Gets the Reply_Command.
        /// </summary>
        public RelayCommand Reply_Command
        {
            get
            {
                return _Reply_Command
                    ?? (_Reply_Command = new RelayCommand(
                                          ExecuteReply_Command,
                                          CanExecuteReply_Command));
            }
        }

        /// <summary>
        /// Same source order as the email menu command, Ctrl or no last message meaning the server
        /// template, but with no extra template applied.
        /// </summary>
        private void ExecuteReply_Command()
        {
            if (!Reply_Command.CanExecute(null))
                return;

            RENVADEX.Office.Utilities.DisposableTracker comTracker = new RENVADEX.Office.Utilities.DisposableTracker();
            MailItem oMail = null;

            try
            {
                if (UnderlyingItem != null)
                {
                    if (!IsCtrlDown())
                    {
                        MailItem last_message = OutlookUtil.GetMailFromFile(comTracker, GetLastAttachedMsg(), false);
                        if (last_message != null)
                        {
                            oMail = OutlookUtil.GetReplyToAll(comTracker, last_message, null);
                        }
                    }

                    if (oMail == null)
                    {
                        oMail = OutlookUtil.GetReplyToAll(comTracker, Globals.CurrentServer.GetHTMLTemplate(UnderlyingItem.TicketType), null);
                    }

                    if (oMail != null)
                    {
                        Util.TagLookup(comTracker, UnderlyingItem, oMail);
                        
                        oMail.Display();
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                comTracker?.Dispose();
            }

            return;
        }

        private bool CanExecuteReply_Command()
        {
            return true;
        }

        private RelayCommand _Resolve_Command;
        /// <summary>
        /// Gets the Resolve_Command.
        /// </summary>
        public RelayCommand Resolve_Command
        {
            get
            {
                return _Resolve_Command
                    ?? (_Resolve_Command = new RelayCommand(
                                          async () => await ExecuteResolve_Command(),
                                          CanExecuteResolve_Command));
            }
        }

        /// <summary>
        /// The concurrent-edit check runs once before the dialog, so a conflict is settled before
        /// the user fills in the form, and again before saving, since time passes while the dialog
        /// is open. A successful update runs the OnRecordUpdated client script and then reloads the
        /// item.
        /// </summary>
        private async Task ExecuteResolve_Command()
        {
            if (!Resolve_Command.CanExecute(null))
                return;

            try
            {
                if (UnderlyingItem != null)
                {
                    await ShowLoaderFor(Task.Run(() => CheckModifiedSinceLastDate()), "CheckingLastModified");

                    SimpleFormDialog simpleFormDialog = new SimpleFormDialog();
                    SimpleFormData data = new SimpleFormData()
                    {
                        Height = -1,
                        TicketType = UnderlyingItem.TicketType,
                        ViewName = "TalreNiaItemView.Done",
                        Title = "Status Update",
                        SubTitle = string.Format("{0} {1} will set to resolved. You will still be able to re-open it if needed.", UnderlyingItem.TicketType, UnderlyingItem.ID.OutputID()),
                        Context = UnderlyingItem,
                    };

                    Func<object, Task> proxyDelegateMapper = null;
                    // The form hands back a delegate that performs the update. If the dialog never
                    // calls this, the delegate stays null and nothing is sent.
                    data.SendProxyDelegateMapper = (proxy) =>
                    {
                        proxyDelegateMapper = proxy;
                    };

                    Messenger.Default.Send(new UpdateViewModelMessage<SimpleFormData>(this, simpleFormDialog.Vm, data));

                    simpleFormDialog.ShowDialog(GetHandle != null ? GetHandle() : IntPtr.Zero);

                    if (proxyDelegateMapper != null)
                    {
                        await ShowLoaderFor(Task.Run(async () =>
                       {
                           CheckModifiedSinceLastDate();
                           if (await UpdateRecord(proxyDelegateMapper))
                           {
                               await DataProvider.InvokeClientScript("OnRecordUpdated", this).ConfigureAwait(false);
                               ReloadUnderlyingItem(forceUpdate: false);
                           }
                       }), "Resolving");
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Same guard pattern as CanExecuteOwn_Command, over CanResolve.
        /// </summary>
        private bool CanExecuteResolve_Command()
        {
            try
            {
                return CanResolve;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanResolve", true);
            }
            return false;
        }

        private RelayCommand _Cancel_Command;
        /// <summary>
        /// Gets the Cancel_Command.
        /// </summary>
        public RelayCommand Cancel_Command
        {
            get
            {
                return _Cancel_Command
                    ?? (_Cancel_Command = new RelayCommand(
                                          async () => await ExecuteCancel_Command(),
                                          CanExecuteCancel_Command));
            }
        }

        /// <summary>
        /// Same dialog and update flow as Resolve, but the concurrent-edit check runs only after
        /// the dialog closes.
        /// </summary>
        private async Task ExecuteCancel_Command()
        {
            if (!Cancel_Command.CanExecute(null))
                return;

            try
            {
                if (UnderlyingItem != null)
                {
                    SimpleFormDialog simpleFormDialog = new SimpleFormDialog();
                    SimpleFormData data = new SimpleFormData()
                    {
                        Height = -1,
                        TicketType = UnderlyingItem.TicketType,
                        ViewName = "TalreNiaItemView.Cancel",
                        Title = "Status Update",
                        SubTitle = string.Format("{0} {1} will be cancelled. You won't be able to make further change to the record data.", UnderlyingItem.TicketType, UnderlyingItem.ID.OutputID()),
                        Context = UnderlyingItem,
                    };

                    Func<object, Task> proxyDelegateMapper = null;

                    data.SendProxyDelegateMapper = (proxy) =>
                    {
                        proxyDelegateMapper = proxy;
                    };

                    Messenger.Default.Send(new UpdateViewModelMessage<SimpleFormData>(this, simpleFormDialog.Vm, data));

                    simpleFormDialog.ShowDialog();
                    if (proxyDelegateMapper != null)
                    {
                        await ShowLoaderFor(Task.Run(async () =>
                       {
                           CheckModifiedSinceLastDate();

                           if (await UpdateRecord(proxyDelegateMapper))
                           {
                               await DataProvider.InvokeClientScript("OnRecordUpdated", this).ConfigureAwait(false);
                               ReloadUnderlyingItem(forceUpdate: false);
                           }
                       }), "Cancelling");
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Same guard pattern as CanExecuteOwn_Command, over CanCancel.
        /// </summary>
        private bool CanExecuteCancel_Command()
        {
            try
            {
                return CanCancel;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanCancel", true);
            }
            return false;
        }

        private RelayCommand<Object> _AssignToGroup_Command;
        /// <summary>
        /// Gets the AssignToGroup_Command.
        /// </summary>
        public RelayCommand<Object> AssignToGroup_Command
        {
            get
            {
                return _AssignToGroup_Command
                    ?? (_AssignToGroup_Command = new RelayCommand<object>(
                                          async (object param) => await ExecuteAssignToGroup_Command(param),
                                          CanExecuteAssignToGroup_Command));
            }
        }

        /// <summary>
        /// The target group comes from the parameter's data context and is read through dynamic.
        /// Choosing the group already assigned does nothing. Otherwise the group ID is recorded in
        /// WorkGroupHits after the task, whatever ExecuteAssignToGroup returned, but not when an
        /// exception skips that line.
        /// </summary>
        private async Task ExecuteAssignToGroup_Command(Object param)
        {
            if (!AssignToGroup_Command.CanExecute(param))
                return;

            try
            {
                object SupportGroup;
                if (UnderlyingItem != null && param.DataContextAs(out SupportGroup))
                {
                    //check if the group to assign to is correct
                    if (!string.Equals(UnderlyingItem.Assignee_GroupID, ((dynamic)SupportGroup).Support_Group_ID))
                    {
                        await ShowLoaderFor(Task.Run(() =>
                       {
                           CheckModifiedSinceLastDate();
                           if (ExecuteAssignToGroup(SupportGroup))
                           {
                               ReloadUnderlyingItem(forceUpdate: false);
                           }
                       }), "AssigningToGroup");

                        WorkGroupHits.Add(((dynamic)SupportGroup).Support_Group_ID);
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Same guard pattern as CanExecuteOwn_Command, over CanAssignToGroup.
        /// </summary>
        private bool CanExecuteAssignToGroup_Command(Object param)
        {
            try
            {
                return CanAssignToGroup;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanAssignToGroup", true);
            }
            return false;
        }

        private RelayCommand<Object> _AssignTo_Command;
        /// <summary>
        /// Gets the AssignTo_Command.
        /// </summary>
        public RelayCommand<Object> AssignTo_Command
        {
            get
            {
                return _AssignTo_Command
                    ?? (_AssignTo_Command = new RelayCommand<object>(
                                          async (object param) => await ExecuteAssignTo_Command(param),
                                          CanExecuteAssignTo_Command));
            }
        }

        /// <summary>
        /// Runs only when the support group or the login differs from the current assignment.
        /// Picking the current assignee changes nothing.
        /// </summary>
        private async Task ExecuteAssignTo_Command(Object param)
        {
            if (!AssignTo_Command.CanExecute(param))
                return;

            try
            {
                SupportGroupAssoc Assignee;
                if (UnderlyingItem != null && param.DataContextAs(out Assignee))
                {
                    if (UnderlyingItem.Assignee_GroupID != Assignee.Support_Group_ID || UnderlyingItem.Assignee_LoginID != Assignee.Login_ID)
                    {
                        await ShowLoaderFor(Task.Run(() =>
                       {
                           CheckModifiedSinceLastDate();
                           if (ExecuteAssignTo(Assignee))
                           {
                               ReloadUnderlyingItem(forceUpdate: false);
                           }
                       }), "AssigningToGroup");
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        /// <summary>
        /// Same guard pattern as CanExecuteOwn_Command, over CanAssignTo.
        /// </summary>
        private bool CanExecuteAssignTo_Command(Object param)
        {
            try
            {
                return CanAssignTo;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            finally
            {
                RaisePropertyChanged("CanAssignTo", true);
            }
            return false;
        }

        private RelayCommand<String> _Copy_Command;
        /// <summary>
        /// Gets the Copy_Command.
        /// </summary>
        public RelayCommand<String> Copy_Command
        {
            get
            {
                return _Copy_Command
                    ?? (_Copy_Command = new RelayCommand<String>(
                                          ExecuteCopy_Command,
                                          CanExecuteCopy_Command));
            }
        }

        /// <summary>
        /// Copies the bound text to the clipboard. Blank or null text is refused by CanExecute.
        /// </summary>
        private void ExecuteCopy_Command(String value)
        {
            try
            {
                if (!Copy_Command.CanExecute(value))
                    return;

                System.Windows.Clipboard.SetDataObject(value);
            }
            catch (Exception e)
            {
                HandleError(e);
            }

            return;
        }

        private bool CanExecuteCopy_Command(String value)
        {
            return !String.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Uses the tree's own search provider when Root has one, and the add-in's global search
        /// otherwise. Errors go to HandleError.
        /// </summary>
        private void Search(string name, string exp)
        {
            try
            {
                if(Root?.SearchProvider != null)
                {
                    Root?.SearchProvider.Search(UnderlyingItem, name, exp);
                }
                else
                {
                    Globals.ThisAddIn?.Search(UnderlyingItem, name, exp);
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        /// <summary>
        /// Same routing as Search, but errors are only logged as warnings.
        /// </summary>
        private void Display(string name, IID item)
        {
            try
            {
                if(Root?.SearchProvider != null)
                {
                    Root?.SearchProvider.Display(UnderlyingItem, name, item);
                }
                else
                {
                    Globals.ThisAddIn?.Display(UnderlyingItem, name, item);
                }
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.Write(LogLevel.WARNING, e);
            }
        }

        #region MenuItem_Command
        private RelayCommand<String> _MenuItem_Command;
        /// <summary>
        /// Gets the MenuItem_Command.
        /// </summary>
        public RelayCommand<String> MenuItem_Command
        {
            get
            {
                return _MenuItem_Command
                    ?? (_MenuItem_Command = new RelayCommand<String>(
                                          async (String param) => await ExecuteMenuItem_Command(param),
                                          CanExecuteMenuItem_Command));
            }
        }

        /// <summary>
        /// Dispatches on the menu command string. Each customer or requester action needs the item
        /// to implement the matching interface, and otherwise does nothing. ID and PID actions
        /// target this ticket or its parent.
        /// </summary>
        private async Task ExecuteMenuItem_Command(String param)
        {
            try
            {
                if (UnderlyingItem != null)
                {
                    var customer = UnderlyingItem as ICustomer;
                    var requestedBy = UnderlyingItem as IRequestedBy;
                    switch (param)
                    {
                        case "Customer_Copy":
                            if (customer != null)
                            {
                                System.Windows.Clipboard.SetDataObject(customer?.Customer_Email);
                            }
                            break;
                        case "RequestedBy_Copy":
                            if (requestedBy != null)
                            {
                                System.Windows.Clipboard.SetDataObject(requestedBy.RequestedBy_Email);
                            }
                            break;
                        case "Customer_SearchOpen":
                            if (customer != null)
                            {
                                // With Ctrl held, the incident form is searched on the server with
                                // a URL-encoded qualification (%20 for a space, %3D for "=", %22
                                // for a double quote) that leaves out resolved, closed and
                                // cancelled tickets. Without Ctrl, a local search limited to the
                                // company and status:open runs.
                                if (IsCtrlDown())
                                {
                                    Globals.CurrentServer.Incident.GetForm().SearchTicketWithQual($"'Last%20Name'%3D%22{customer.Customer_LastName}%22AND'First%20Name'%3D%22{customer.Customer_FirstName}%22AND'Status'!%3D%22Resolved%22AND'Status'!%3D%22Closed%22AND'Status'!%3D%22Cancelled%22");
                                }
                                else
                                {
                                    Search($"{customer.Customer_LastName} {customer.Customer_FirstName} (Open)", $"Company:=\"{UnderlyingItem.Company}\" LastName:\"{customer.Customer_LastName}\" FirstName:\"{customer.Customer_FirstName}\" Status:open");
                                }
                            }
                            break;
                        case "RequestedBy_SearchOpen":
                            if (requestedBy != null)
                            {
                                if (IsCtrlDown())
                                {
                                    Globals.CurrentServer.Incident.GetForm().SearchTicketWithQual($"'Last%20Name'%3D%22{requestedBy.RequestedBy_LastName}%22AND'First%20Name'%3D%22{requestedBy.RequestedBy_FirstName}%22AND'Status'!%3D%22Resolved%22AND'Status'!%3D%22Closed%22AND'Status'!%3D%22Cancelled%22");
                                }
                                else
                                {
                                    Search($"{requestedBy.RequestedBy_LastName} {requestedBy.RequestedBy_FirstName} (Open)", $"Company:=\"{UnderlyingItem.Company}\" LastName:\"{requestedBy.RequestedBy_LastName}\" FirstName:\"{requestedBy.RequestedBy_FirstName}\" Status:open");
                                }
                            }
                            break;
                        case "Customer_History":
                            if (customer != null)
                            {
                                if (IsCtrlDown())
                                {
                                    // History searches match by name only, with no status filter.
                                    Globals.CurrentServer.Incident.GetForm().SearchTicketWithQual($"'Last%20Name'%3D%22{customer.Customer_LastName}%22AND'First%20Name'%3D%22{customer.Customer_FirstName}%22");
                                }
                                else
                                {
                                    Search($"{customer.Customer_LastName} {customer.Customer_FirstName}", $"Company:=\"{UnderlyingItem.Company}\" LastName:\"{customer.Customer_LastName}\" FirstName:\"{customer.Customer_FirstName}\"");
                                }
                            }
                            break;
                        case "RequestedBy_History":
                            if (requestedBy != null)
                            {
                                if (IsCtrlDown())
                                {
                                    Globals.CurrentServer.Incident.GetForm().SearchTicketWithQual($"'Last%20Name'%3D%22{requestedBy.RequestedBy_LastName}%22AND'First%20Name'%3D%22{requestedBy.RequestedBy_FirstName}%22");
                                }
                                else
                                {
                                    Search($"{requestedBy.RequestedBy_LastName} {requestedBy.RequestedBy_FirstName}", $"Company:=\"{UnderlyingItem.Company}\" LastName:\"{requestedBy.RequestedBy_LastName}\" FirstName:\"{requestedBy.RequestedBy_FirstName}\"");
                                }
                            }
                            break;
                        case "Customer_People_Record":
                            if (customer != null)
                            {
                                // Opens the people form by the stored email, which may still be
                                // blank if the async lookup has not finished.
                                PeopleBase.Open_PeopleFormWithEmail(Globals.CurrentServer, customer.Customer_Email);
                            }
                            break;
                        case "RequestedBy_People_Record":
                            if (requestedBy != null)
                            {
                                PeopleBase.Open_PeopleFormWithEmail(Globals.CurrentServer, requestedBy.RequestedBy_Email);
                            }
                            break;
                        case "ID_Click":
                            // The user setting is stored as a number and cast to
                            // DefaultIdClickAction, so its value must match one of that enum's
                            // members.
                            await FocusOrBrowse((DefaultIdClickAction)Settings.Default.TalreNia_IdClickAction, UnderlyingItem.ID, UnderlyingItem.InstanceId);
                            break;
                        case "PID_Click":
                            await FocusOrBrowse(DefaultIdClickAction.Focus, UnderlyingItem.ParentID, UnderlyingItem.ParentInstanceId);
                            break;
                        case "ID_CtrlClick":
                            await FocusOrBrowse((DefaultIdClickAction)Settings.Default.TalreNia_IdClickCtrlAction, UnderlyingItem.ID, UnderlyingItem.InstanceId);
                            break;
                        case "PID_CtrlClick":
                            await FocusOrBrowse((DefaultIdClickAction)Settings.Default.TalreNia_IdClickCtrlAction, UnderlyingItem.ParentID, UnderlyingItem.ParentInstanceId);
                            break;
                        case "ID_Focus":
                            await FocusOrBrowse(DefaultIdClickAction.Focus, UnderlyingItem.ID, UnderlyingItem.InstanceId);
                            break;
                        case "PID_Focus":
                            await FocusOrBrowse(DefaultIdClickAction.Focus, UnderlyingItem.ParentID, UnderlyingItem.ParentInstanceId);
                            break;
                        case "ID_WEB1":
                            await FocusOrBrowse(DefaultIdClickAction.OpenInBrowser1, UnderlyingItem.ID, UnderlyingItem.InstanceId);
                            break;
                        case "PID_WEB1":
                            await FocusOrBrowse(DefaultIdClickAction.OpenInBrowser1, UnderlyingItem.ParentID, UnderlyingItem.ParentInstanceId);
                            break;
                        case "ID_WEB2":
                            await FocusOrBrowse(DefaultIdClickAction.OpenInBrowser2, UnderlyingItem.ID, UnderlyingItem.InstanceId);
                            break;
                        case "PID_WEB2":
                            await FocusOrBrowse(DefaultIdClickAction.OpenInBrowser2, UnderlyingItem.ParentID, UnderlyingItem.ParentInstanceId);
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        /// <summary>
        /// Only the WEB2 commands need a server check: the cached record must say it can open in
        /// the second browser target. All other commands are enabled, and any failure disables the
        /// command.
        /// </summary>
        private bool CanExecuteMenuItem_Command(String param)
        {
            try
            {
                if (param == "ID_WEB2" || param == "PID_WEB2")
                {
                    var rq = Globals.CurrentServer.GetRecord(UnderlyingItem.ID, RecordCacheOption.READ_ONLY, false, true);
                    return rq?.CanOpenInSmartIT() ?? false;
                }
                return true;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.Warning(e);
            }
            return false;
        }

        /// <summary>
        /// An OpenInBrowser2 request falls back to OpenInBrowser1 when the server has no
        /// SmartITUrl. Focus and any other action run a local search for the ID.
        /// </summary>
        protected async Task FocusOrBrowse(DefaultIdClickAction action, string id, string instanceId)
        {
            if (action == DefaultIdClickAction.OpenInBrowser2 && string.IsNullOrWhiteSpace(Globals.CurrentServer.SmartITUrl))
            {
                action = DefaultIdClickAction.OpenInBrowser1;
            }

            switch (action)
            {
                case DefaultIdClickAction.Focus:
                    Search(id.OutputID(), id);
                    break;
                case DefaultIdClickAction.OpenInBrowser1:
                    {
                        var record = Globals.CurrentServer.GetRecord(id, RecordCacheOption.READ_ONLY, false, true);
                        if (record != null)
                        {
                            // Only a null instance ID triggers the server lookup. An empty string
                            // skips the lookup and then, being blank, opens the record
                            // generically, as does a lookup that returned nothing.
                            if (instanceId == null)
                            {
                                instanceId = await GetInstanceId(id);
                            }

                            if (string.IsNullOrWhiteSpace(instanceId))
                            {
                                record.Open();
                            }
                            else
                            {
                                record.RenvadexClass.GetForm().OpenTicket(id, instanceId);
                            }
                        }
                        break;
                    }
                case DefaultIdClickAction.OpenInBrowser2:
                    {
                        var record = Globals.CurrentServer.GetRecord(id, RecordCacheOption.READ_ONLY, false, true);
                        if (record != null)
                        {
                            if (instanceId == null)
                            {
                                instanceId = await GetInstanceId(id);
                            }

                            record.OpenInSmartIT(instanceId);

                        }
                    }
                    break;
                default:
                    Search(id.OutputID(), id);
                    break;
            }
        }

        /// <summary>
        /// The last-modified query also carries the instance ID. A record that is not found gives
        /// null.
        /// </summary>
        private async Task<string> GetInstanceId(string id)
        {
            return await ShowLoaderFor(Task.Run(() =>
            {
                var itDate = RENVADEXServerSOAPExtension.GetOverviewItemLastModifyDate(Globals.CurrentServer, Credentials, id);
                return itDate?.InstanceId;
            }), "Loading");
        }
        #endregion

        private RelayCommand<object> _StatusReason_MenuItem_Command;
        /// <summary>
        /// Gets the StatusReason_MenuItem_Command.
        /// </summary>
        public RelayCommand<object> StatusReason_MenuItem_Command
        {
            get
            {
                return _StatusReason_MenuItem_Command
                    ?? (_StatusReason_MenuItem_Command = new RelayCommand<object>(
                                          async (object p) => await ExecuteStatusReason_MenuItem_CommandAsync(p),
                                          CanExecuteStatusReason_MenuItem_Command));
            }
        }

        /// <summary>
        /// The chosen status reason is sent to the subclass as the string form of its enum ID, then
        /// the shared check, execute and reload flow follows.
        /// </summary>
        private async Task ExecuteStatusReason_MenuItem_CommandAsync(Object param)
        {
            if (!StatusReason_MenuItem_Command.CanExecute(param))
                return;

            try
            {
                RenvadexEnum Status_Reason;
                if (UnderlyingItem != null && param != null && param.DataContextAs(out Status_Reason))
                {
                    await ShowLoaderFor(Task.Run(() =>
                    {
                        CheckModifiedSinceLastDate();
                        if (ExecuteStatusReason(Status_Reason.ID.ToString()))
                        {
                            ReloadUnderlyingItem(forceUpdate: false);
                        }
                    }), "StatusReasonUpdate");
                }
            }
            catch (Exception e)
            {
                HandleError(e);
            }
            finally
            {
                ResetView();
            }
            return;
        }

        private bool CanExecuteStatusReason_MenuItem_Command(Object param)
        {
            return true;
        }

        private RelayCommand<String> _SearchRelatedTask_Command;

        /// <summary>
        /// Gets the SearchRelatedTask_Command.
        /// </summary>
        public RelayCommand<String> SearchRelatedTask_Command
        {
            get
            {
                return _SearchRelatedTask_Command
                    ?? (_SearchRelatedTask_Command = new RelayCommand<String>(
                                          ExecuteSearchRelatedTask_Command,
                                          CanExecuteSearchRelatedTask_Command));
            }
        }

        /// <summary>
        /// A blank value searches for this item's own child tasks. The title still uses the raw
        /// value, so "CRQ1" gives title "CRQ1 Tasks" and expression "parent:(CRQ1)", while a blank
        /// value gives the title " Tasks".
        /// </summary>
        private void ExecuteSearchRelatedTask_Command(String value)
        {
            if (!SearchRelatedTask_Command.CanExecute(value))
                return;

            Search(value + " Tasks", "parent:(" + (string.IsNullOrWhiteSpace(value) ? UnderlyingItem?.ID : value) + ")");
        }

        /// <summary>
        /// With no value, the command is enabled for any non-Task item. With a value, that record
        /// must exist in the cache and must not be a CI, a task or a service request. Any exception
        /// disables the command.
        /// </summary>
        private bool CanExecuteSearchRelatedTask_Command(String value)
        {
            try
            {
                if (UnderlyingItem == null && string.IsNullOrWhiteSpace(value))
                {
                    return false;
                }

                if (string.IsNullOrWhiteSpace(value))
                {
                    return UnderlyingItem.TicketType != "Task";
                }

                var rq = Globals.CurrentServer.GetRecord(value, RecordCacheOption.READ_ONLY, false, true);
                if (rq == null)
                {
                    return false;
                }

                if (rq.RenvadexClass.isCI || rq.RenvadexClass.isTask || rq.RenvadexClass.isServiceRequest)
                {
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                RENVADEX.Shared.Utilities.Logging.Logger.OnError(RENVADEX.Shared.Utilities.Logging.LogLevel.ERROR, e);
            }
            return false;
        }

        private RelayCommand<string> _PopOutCommand;

        /// <summary>
        /// Gets the PopOutCommand.
        /// </summary>
        public RelayCommand<string> PopOutCommand
        {
            get
            {
                return _PopOutCommand
                    ?? (_PopOutCommand = new RelayCommand<string>(
                                          ExecutePopOutCommand,
                                          CanExecutePopOutCommand));
            }
        }

        private void ExecutePopOutCommand(string param)
        {
            try
            {
                if (!PopOutCommand.CanExecute(param))
                    return;

                // The new view model wraps a bare OverviewItem with only the ID and type.
                // Activating it therefore goes through LoadAsync, which fetches the full record on
                // its own.
                var vm = GetVM(Root, new RENVADEX.Core.SOAP.Remedy.MSO.OverviewItem() { ID = UnderlyingItem?.ID, TicketType = UnderlyingItem?.TicketType });
                vm.IsStandalone = true;
                vm.IsActive = true;
                StandaloneView rv = new StandaloneView()
                {
                    DataContext = vm,
                    ContentTemplate = ITSMlistBox.TicketDataTemplate,
                };

                PinnableWindow w = new PinnableWindow()
                {
                    Content = rv
                };
                w.Title = UnderlyingItem?.ID?.OutputID();
                w.Show();
            }
            catch (Exception e)
            {
                HandleError(e);
            }
        }

        /// <summary>
        /// Disabled inside a popped-out window, so a standalone view cannot pop out again.
        /// </summary>
        private bool CanExecutePopOutCommand(string param)
        {
            return !IsStandalone;
        }

        /// <summary>
        /// True for any loaded item that does not qualify for an appointment, so exactly one of the
        /// two flags holds while an item is set.
        /// </summary>
        public bool CanBeFlag
        {
            get
            {
                return UnderlyingItem != null && !CanBeFlagAsAppointment;
            }
        }

        /// <summary>
        /// Schedulable items count when they start in the future or end more than an hour from now.
        /// For example, a start yesterday with an end in 30 minutes gives false, and an end in 2
        /// hours gives true.
        /// </summary>
        public bool CanBeFlagAsAppointment
        {
            get
            {
                var item = UnderlyingItem as ITalreNiaSchedulable;
                if (item != null)
                {
                    return (item.Scheduled_Start_Date > DateTime.Now || item.Scheduled_End_Date > DateTime.Now.AddHours(1));
                }
                return false;
            }
        }

        /// <summary>
        /// Broadcasts the interaction on the tree token and returns whether a receiver set Handled
        /// while the message was being delivered. Without a tree token it returns false and sends
        /// nothing.
        /// </summary>
        protected override bool OnInteractionCommand(string interaction, string scriptName, object parameter)
        {
            if (Root?.TreeToken != null)
            {
                InteractionCommandData data = new InteractionCommandData(this, interaction, null, TicketType, UnderlyingItem, scriptName, parameter);
                Messenger.Default.Send(new NotificationMessage<InteractionCommandData>(this, DataProvider, data, interaction), Root?.TreeToken);
                return data.Handled;
            }
            return false;
        }
    }
}
