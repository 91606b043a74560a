/*
 * Presents one ServiceNow record as a tree item that loads its data the first time it is activated
 * and turns its journal text into child entries. Activating the item sends a message on the root's
 * token. When no data provider exists yet, LoadAsync creates one and runs LoadInternal on a worker
 * thread behind a loader. LoadInternal starts the provider's metadata load alongside
 * ReloadUnderlyingItem, which fetches the record but waits for the metadata before it swaps
 * WrappedItem. For a wrapped ServiceNow object, the comments and work_notes text is split into
 * dated entries and added, newest first, to a filtered and sorted children view built on the UI
 * dispatcher.
 */
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.ServiceNow;
using RENVADEX.Core.SOAP;
using RENVADEX.Outlook.Controls;
using RENVADEX.Outlook.Properties;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows.Data;
using System.Windows.Threading;
using UI.Helpers;

namespace RENVADEX.Outlook.ViewModel.ServiceNow
{
    public class SN_TalreNiaItemViewModel : TalreNiaItemBaseViewModel, IItemWrapper, IID
    {
        #region Properties
        /// <summary>
        /// Messenger token for interaction commands. While it is null, OnInteractionCommand sends
        /// nothing and returns false. Activation messages use Root?.TreeToken instead.
        /// </summary>
        public object TreeToken { get; set; }

        public string ContentForm { get; set; }

        public override string TicketType { get; set; }

        public string ContentTemplate { get; set; }

        public string SelectedTemplate { get; set; }

        public string KeyMember { get; set; }

        public string DisplayMember { get; set; }

        public string FormMember { get; set; }

        /// <summary>
        /// Fallback fetcher for ReloadUnderlyingItem when WrappedItem is not an SNBaseObject. It is
        /// called with CancellationToken.None, the root's handle getter, this item's dispatcher and
        /// the current ID. A null result leaves the wrapped item unchanged.
        /// </summary>
        public Func<CancellationToken, Func<IntPtr>, Dispatcher, string, object> GetItem { get; internal set; }

        #endregion Properties

        #region IID Implementation

        /// <summary>
        /// Reads the key from the record member named by KeyMember, or from "sys_id" when KeyMember
        /// is null. A missing member value gives null through the null-conditional ToString.
        /// DisplayValue works the same way with "name".
        /// </summary>
        public override string ID => GetDynamicMember(KeyMember ?? "sys_id")?.ToString();

        public string DisplayValue => GetDynamicMember(DisplayMember ?? "name")?.ToString();

        /// <summary>
        /// When FormMember is set, the form name comes from that record member, and a non-string
        /// value gives null rather than ContentForm. Any exception while reading is logged as a
        /// warning and ContentForm is returned.
        /// </summary>
        public string FormName
        {
            get
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(FormMember))
                    {
                        return GetDynamicMember(FormMember, true) as string;
                    }
                    return ContentForm;
                }
                catch (Exception e)
                {
                    Logger.Warning(e);
                }
                return ContentForm;
            }
        }

        public string ServerType { get; set; } = "ServiceNow";

        #endregion IID Implementation

        public SN_TalreNiaItemViewModel(TalreNiaViewModel root) : base(root)
        {
        }

        #region BaseItemViewModel<>

        /// <summary>
        /// Callback invoked when the IsActive property changes.
        /// </summary>
        protected override void OnIsActiveChanged(bool isActive)
        {
            // Activation also drives load-on-demand. The first activation starts LoadAsync without
            // awaiting it. Later activations, with a provider already present, only mark the
            // status Loaded. An exception while starting the load is logged, not rethrown.
            if (isActive)
            {
                Messenger.Default.Send(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Activated), Root?.TreeToken);

                #region LoadOnDemand
                try
                {
                    if (DataProvider == null)
                    {
                        LoadAsync().RunAsync();
                    }
                    else
                    {
                        AsyncLoadStatus = AsyncStatus.Loaded;
                    }
                }
                catch (Exception e)
                {
                    Logger.OnError(LogLevel.Warning, e);
                }
                #endregion LoadOnDemand
            }
            else
            {
                Messenger.Default.Send(new TreeViewItemViewModelMessage(this, Root, TreeViewItemViewModelMessageEvent.Inactived), Root?.TreeToken);
            }
        }

        protected override bool OnInteractionCommand(string interaction, string scriptName, object parameter)
        {
            if (TreeToken != null)
            {
                // The result is msg.Handled as it stands after the synchronous Send returns. A
                // recipient registered for TreeToken therefore has to set it during delivery for
                // the command to count as handled.
                var msg = new InteractionCommandData(this, interaction, FormName, TicketType,
                                                         WrappedItem, scriptName, parameter);
                Messenger.Default.Send(new NotificationMessage<InteractionCommandData>(this, DataProvider, msg, interaction), TreeToken);
                return msg.Handled;
            }
            return false;
        }

        // NOT SUPPORTED
        protected override bool ExecuteActionCommand(string action)
        {
            return false;
        }

        public override void Cleanup()
        {
            // Exceptions from the base cleanup are logged at debug level and swallowed here.
            try
            {
                base.Cleanup();
            }
            catch (Exception e)
            {
                Logger.Write(LogLevel.Debug, e);
            }
        }

        /// <summary>
        /// The provider is only created when none exists, so a second call after loading does
        /// nothing. A new provider starts with DeferedLoaded set and shares the root's tree token.
        /// LoadInternal runs on the thread pool because it blocks on Task.WaitAll. Exceptions that
        /// reach this method go to HandleError.
        /// </summary>
        public async Task LoadAsync()
        {
            try
            {
                if (DataProvider == null)
                {
                    DataProvider = new TalreNiaItemDataProvider(Root?.ViewID, Root?.GetHandle, TicketType, IsStandalone)
                    {
                        DeferedLoaded = true,
                        Token = Root?.TreeToken,
                    };

                    await ShowLoaderFor(Task.Run(() =>
                    {
#pragma warning disable AsyncFixer01
                        LoadInternal();
#pragma warning restore AsyncFixer01
                    }), actionName: "Loading");
                }
            }
            catch (Exception ex)
            {
                HandleError(ex);
            }
        }

        public override async Task ReloadUnderlyingItemAsync(Task<bool> waitForTask = null, bool forceUpdate = false)
        {
            // Runs the blocking ReloadUnderlyingItem on a new task, so its wait on waitForTask
            // happens off the caller's thread.
            await Task.Factory.StartNew(() =>
            {
                ReloadUnderlyingItem(waitForTask, forceUpdate);
            });
        }
        #endregion

        protected void LoadInternal(AsyncStatus status = AsyncStatus.Loading)
        {
            try
            {
                AsyncLoadStatus = status;

                // The metadata task is passed into the reload, so the record is fetched at the
                // same time but only assigned after the metadata finishes. WaitAll blocks until
                // both tasks complete and rethrows their failures. Only then is the provider's
                // Context set to this view model and IsLoaded flagged on the UI dispatcher at
                // Loaded priority.
                var LoadMetaData = DataProvider.LoadMetaData();
                Task.WaitAll(LoadMetaData, ReloadUnderlyingItemAsync(LoadMetaData));

                DataProvider.Context = this;
                _CurrentDispatcher.InvokeAsync(() => (DataProvider.IsLoaded = true), DispatcherPriority.Loaded);
            }
            finally
            {
                // The status returns to Loaded even when loading throws. The item is reselected at
                // idle priority only if it is still active.
                AsyncLoadStatus = AsyncStatus.Loaded;
                _CurrentDispatcher.BeginInvoke(DispatcherPriority.ApplicationIdle, new Action(() =>
                {
                    if (IsActive)
                    {
                        Select(); // update right panel if its already current
                    }
                }));
            }
        }

        #region ReloadUnderlyingItem

        /// <summary>
        /// For an SNBaseObject, the record is refetched from the current server with a credential
        /// proxy for the root's handle. Its journal children are rebuilt from the object as it was
        /// before the refetch. Otherwise the GetItem delegate is used; with neither, nothing is
        /// fetched.
        /// </summary>
        public override void ReloadUnderlyingItem(Task<bool> waitForTask = null, bool forceUpdate = false)
        {
            object Item = default;

            if (WrappedItem is SNBaseObject sn_obj)
            {
                Item = sn_obj.GetItem(Globals.CurrentServer, Helpers.GetCredentialProxy(Root?.GetHandle, null));
                GetOrParseChidrens(sn_obj);
            }
            else if (GetItem != null)
            {
                Item = GetItem(CancellationToken.None, Root?.GetHandle, _CurrentDispatcher, ID);
            }

            if (waitForTask != null)
            {
                // WaitAny on a single task blocks until that task finishes, whatever its outcome,
                // without rethrowing its exception or reading its bool result. This keeps the new
                // item from reaching the provider before the metadata has loaded.
                Task.WaitAny(waitForTask);
            }

            // A null fetch leaves WrappedItem, the provider context and isDirty untouched. A
            // non-null fetch replaces the wrapped item and the provider context and marks the item
            // dirty.
            if (Item != null)
            {
                if (DataProvider != null)
                {
                    DataProvider.Context = Item;
                }

                WrappedItem = Item;
                isDirty = true;
            }
        }

        protected void GetOrParseChidrens(dynamic snObj)
        {
            // Both dispatcher calls use the same default priority. The queued BuildChidrensView
            // therefore runs before the AddRange queued below, so the entries land in the new
            // collection rather than in the one it replaces.
            _CurrentDispatcher.InvokeAsync(() =>
            {
                BuildChidrensView();
            });

            IEnumerable<SN_WorkInfoViewModel> Parse(string value, string type)
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return Enumerable.Empty<SN_WorkInfoViewModel>();
                }

                // Splits at a blank line followed by a "yyyy-MM-dd HH:mm:ss - " header or by the
                // end of the text, so blank lines inside an entry's body stay in that entry.
                // ExplicitCapture makes the lookahead group non-capturing; otherwise Regex.Split
                // would insert the captured header text into the results.
                return System.Text.RegularExpressions.Regex.Split(value, @"\n\n(?=([\d]{4}-[\d]{2}-[\d]{2} [\d]{2}:[\d]{2}:[\d]{2} - )|$)", System.Text.RegularExpressions.RegexOptions.ExplicitCapture)
                                            .Where((string entry) => !string.IsNullOrWhiteSpace(entry))
                                            .Select((string entry) =>
                                            {
                                                try
                                                {
                                                    // The header is the first line and the body is the
                                                    // rest. An entry without a newline has no headers[1]
                                                    // and throws at the body assignment; the catch below
                                                    // turns it into a null entry that the callers filter
                                                    // out.
                                                    string[] headers = entry.Split(new char[] { '\n' }, 2);

                                                    // Members are set through dynamic, so they are
                                                    // resolved at runtime on the new view model.
                                                    dynamic comment = new SN_WorkInfoViewModel(this);
                                                    var left = headers[0].Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);

                                                    // The timestamp carries no offset, so the parse
                                                    // assumes the local offset and UtcDateTime converts
                                                    // it to UTC. Text that does not match the exact
                                                    // format is stored as the raw string.
                                                    if (DateTimeOffset.TryParseExact(left[0], "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
                                                    {
                                                        comment.sys_created_on = date.UtcDateTime;
                                                    }
                                                    else
                                                    {
                                                        comment.sys_created_on = left[0];
                                                    }

                                                    // For a header "<timestamp> - admin (Additional
                                                    // comments)", left[1] is "admin (Additional
                                                    // comments)". That gives sys_created_by "admin" and
                                                    // element "Additional comments". Both patterns are
                                                    // greedy, running to the last " (" and the last ")".
                                                    // Any segments after the second " - " piece are
                                                    // ignored.
                                                    comment.sys_created_by = System.Text.RegularExpressions.Regex.Match(left[1], @".*(?= \()").Value;
                                                    comment.element = System.Text.RegularExpressions.Regex.Match(left[1], @"(?<=\().*(?=\))").Value;
                                                    comment.value = headers[1];
                                                    comment.type = type;
                                                    return (SN_WorkInfoViewModel)comment;
                                                }
                                                catch (Exception e)
                                                {
                                                    Logger.Error(new ApplicationException("unable to parse Log Entry", e));
                                                }
                                                return null;
                                            });
            }

            try
            {
                // A dynamic object without a comments or work_notes member raises
                // RuntimeBinderException, caught below, and then no entries are added. Select is
                // deferred, so each entry is actually parsed inside ToList within this try.
                string comments = snObj?.comments?.ToString();
                IEnumerable<SN_WorkInfoViewModel> Journal = Parse(comments, "comments").Where((SN_WorkInfoViewModel e) => e != null);

                string work_notes = snObj?.work_notes?.ToString();
                IEnumerable<SN_WorkInfoViewModel> WorkNotes = Parse(work_notes, "work_notes").Where((SN_WorkInfoViewModel e) => e != null);

                // Merges both journals and orders them newest first by their sys_created_on
                // values.
                var wl = Journal.Concat(WorkNotes).OrderByDescending(e => ((dynamic)e)?.sys_created_on).ToList();

                _CurrentDispatcher.InvokeAsync(() =>
                {
                    ChildensSource.AddRange(wl);
                });
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
            { }

            // Runs whether or not parsing succeeded.
            UpdateLoadOnDemandVariables();
        }

        protected void BuildChidrensView()
        {
            // Replaces the children collection and its default view together. The filter, live
            // filtering on IsFiltered and a descending sort by the work info's created date are
            // attached to the new view, so a change to IsFiltered re-runs OnFilter.
            ChildensSource = new UI.Collections.ObservableRangeCollection<TreeViewItemViewModel>();
            ChildensView = CollectionViewSource.GetDefaultView(ChildensSource);
            if (ChildensView != null)
            {
                ChildensView.Filter += OnFilter;
                ChildensView.ActiveLiveFiltering(new[] { nameof(IsFiltered) });
                ChildensView.SortDescriptions.Add(new SortDescription($"{nameof(SN_WorkInfoViewModel.WorkInfo)}.{nameof(WorkInfo_Table.WorkInfo_CreatedDate)}", ListSortDirection.Descending));
            }
        }

        private bool OnFilter(object obj)
        {
            try
            {
                // While this item is inactive every child is shown. Anything that is not a
                // WorkInfoViewModel also passes unfiltered.
                if (!IsActive)
                {
                    return true;
                }

                if (obj is WorkInfoViewModel viewItem)
                {
                    // The root's current filter UID picks a category. "Notes" drops system
                    // assignments. "Public_Notes" keeps only public non-assignment entries.
                    // "Private_Notes" keeps non-public non-assignment entries. "Assignments" keeps
                    // only system assignments. Any other or null UID applies no category filter.
                    switch (Root?.CurrentWorkLogFilterMenuItem?.UID)
                    {
                        case "Notes":
                            if (viewItem.WorkInfo.WorkInfo_Source == "System Assignment")
                            {
                                return false;
                            }

                            break;
                        case "Public_Notes":
                            if (viewItem.WorkInfo.WorkInfo_Source == "System Assignment" || viewItem.WorkInfo.View_Access != "Public")
                            {
                                return false;
                            }

                            break;
                        case "Private_Notes":
                            if (viewItem.WorkInfo.WorkInfo_Source == "System Assignment" || viewItem.WorkInfo.View_Access == "Public")
                            {
                                return false;
                            }

                            break;
                        case "Assignments":
                            if (viewItem.WorkInfo.WorkInfo_Source != "System Assignment")
                            {
                                return false;
                            }

                            break;

                        default:
                            break;
                    }

                    // An item's own IsFiltered flag hides it after the category check. Items
                    // hidden here never reach the compact-view counter.
                    if (viewItem.IsFiltered)
                    {
                        return false;
                    }

                    // In compact view, NextChildenIndex counts the accepted items during this
                    // filter pass, and only the first TalreNia_WorkInfoLenght items are
                    // accepted. For a limit of 5, the sixth match is hidden and sets
                    // AreMoreChildrenAvailable. The counter has to be reset before each refresh.
                    if (CompactView)
                    {
                        if (++NextChildenIndex <= Settings.Default.TalreNia_WorkInfoLenght)
                        {
                            AreMoreChildrenAvailable = false;
                            return true;
                        }

                        AreMoreChildrenAvailable = true;
                        return false;
                    }
                    else
                    {
                        // Outside compact view every remaining match is shown but still counted,
                        // so NextChildenIndex matches the number of shown items.
                        NextChildenIndex++;
                        AreMoreChildrenAvailable = false;
                        return true;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // A filter exception is logged and the item is shown rather than hidden.
                Logger.Write(LogLevel.Warning, e);
            }
            return true;
        }
        #endregion

        #region Not Supported

        /// <summary>
        /// No record is written. The mapper, if given, is awaited with a null proxy and success is
        /// reported; CanEdit keeps editing off.
        /// </summary>
        protected override async Task<bool> UpdateRecord(Func<dynamic, Task> ProxyDelegateMapper)
        {
            if (ProxyDelegateMapper != null)
                await ProxyDelegateMapper(null);

            return true;
        }

        protected override bool CanEdit() => false;
        #endregion

        #region IItemWrapper

        /// <summary>
        /// The explicit interface members forward to the same WrappedItem the view model uses.
        /// </summary>
        object IItemWrapper.WrappedItem
        {
            get
            {
                return WrappedItem;
            }
            set
            {
                WrappedItem = value;
            }
        }
        #endregion
    }

    public partial class SN_WorkInfoViewModel : LoaderBaseViewModel
    {
        /// <summary>
        /// Parse sets this class's journal members through dynamic and passes the owning item as
        /// the parent.
        /// </summary>
        public SN_WorkInfoViewModel(TreeViewItemViewModel Parent) : base(Parent) { }
    }
}
