/*
 * Holds a saved query view: its label, type, mode, sort and group settings, and filter flags per
 * ticket type, plus a tree of child views kept in Order sequence that is not written with the
 * view. Property-change notifications invalidate the view once it has a GUID and is not Hidden,
 * for new and deserialized instances alike. The Default methods reset flags from application
 * settings and status defaults. PostInit then reconciles those flags with the mode, the assignee
 * and manager lists, and the terms of the search qualification. DefaultAll runs the three resets
 * with PostInit suppressed, then calls PostInit once.
 */
using GalaSoft.MvvmLight;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using static RENVADEX.Core.QuickSearchExpression;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows.Data;
using UI.Collections;

namespace RENVADEX.Outlook
{
    /// <summary>
    /// The KnownType entries let the data contract serializer read and write Keywords and
    /// StatusGroup instances wherever members are declared with a broader type.
    /// </summary>
    [DataContract, KnownType(typeof(RENVADEX.Core.DORVIMEX.AR.Keywords)), KnownType(typeof(RENVADEX.Core.StatusGroup))]
    public class ViewItem : QueryViewBase<ViewItem>
    {
        #region public properties

        /// <summary>
        /// Three-state: null is a distinct stored value, and assigning the current value again
        /// raises no change notification.
        /// </summary>
        [DataMember]
        public Nullable<bool> IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                if (this._isVisible == value)
                    return;
                this._isVisible = value;
                RaisePropertyChanged("IsVisible");
            }
        }
        Nullable<bool> _isVisible;

        #endregion public properties

        #region Filtering properties
        /// <summary>
        /// Per-key checked states written through SetIsChecked; as a data member it is stored with
        /// the view, so choices made through string keys survive a reload.
        /// </summary>
        [DataMember]
        Dictionary<string, bool> IsCheckedIndex;

        /// <summary>
        /// Enabled states by key, kept apart from the checked states and read back through
        /// GetIsEnabled.
        /// </summary>
        [DataMember]
        Dictionary<string, bool> IsEnabledIndex;

        /// <summary>
        /// A DataContract deserializer does not run constructors or field initializers. The indexes
        /// are recreated here when the stored data lacked them, and property-change handling is
        /// wired up as it is for a new view, without applying defaults over the stored choices.
        /// </summary>
        [OnDeserialized]
        public void OnDeserialized(StreamingContext ctx)
        {
            if (this.IsCheckedIndex == null)
            {
                this.IsCheckedIndex = new Dictionary<string, bool>();
            }
            if (this.IsEnabledIndex == null)
            {
                this.IsEnabledIndex = new Dictionary<string, bool>();
            }
            UseEnumSurrogate = true;
            PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
        }

        #endregion Filtering properties

        #region public methods

        /// <summary>
        /// The view's file is named by its GUID inside Globals.ViewFolder; assignments are ignored,
        /// so the location is derived from GUID on every read.
        /// </summary>
        protected override string Path
        {
            get
            {
                return System.IO.Path.Combine(Globals.ViewFolder, this.GUID);
            }
            set
            {
            }
        }

        /// <summary>
        /// Runs for every property name, including the IsCheckedIndex and IsEnabledIndex signals,
        /// so any flag change leads to Invalidate; a blank GUID or a Hidden type skips it.
        /// </summary>
        protected void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(this.GUID) && this.Type != ViewType.Hidden)
            {
                this.Invalidate();
            }
        }

        #endregion public methods

        #region Constructors

        /// <summary>
        /// The indexes are created before Init runs, as OnDeserialized does for stored views, so
        /// the Get and Set overrides never see null dictionaries.
        /// </summary>
        public ViewItem()
        {
            this.IsCheckedIndex = new Dictionary<string, bool>();
            this.IsEnabledIndex = new Dictionary<string, bool>();
            this.Init();
        }

        #endregion Constructors

        #region Methods

        #region private fields
        /// <summary>
        /// Version, Label, Type and Mode are plain auto-properties: setting them raises no change
        /// notification and therefore does not trigger Invalidate.
        /// </summary>
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public string Label { get; set; }
        [DataMember]
        public ViewType Type { get; set; }
        /// <summary>
        /// Mode drives the defaults: User mode pre-checks Request, Manager mode unchecks and
        /// disables Task, and with group filtering on it picks which selected-group flag PostInit
        /// sets.
        /// </summary>
        [DataMember]
        public ViewMode Mode { get; set; }
        /// <summary>
        /// Items and Parent carry no DataMember, so child views are not written with this view and
        /// Items stays null until the first Add or AddRange.
        /// </summary>
        public ObservableRangeCollection<ViewItem> Items { get; set; }
        ViewItem Parent { get; set; }
        /// <summary>
        /// Creates the collection on first use and, only then, sorts its default collection view by
        /// Order ascending so bound lists show children in Order sequence; the child's Parent is
        /// set before insertion.
        /// </summary>
        public void Add(ViewItem view)
        {
            if (this.Items == null)
            {
                this.Items = new ObservableRangeCollection<ViewItem>();
                var dv = CollectionViewSource.GetDefaultView(this.Items);
                if (dv != null)
                {
                    dv.SortDescriptions.Add(new SortDescription("Order", ListSortDirection.Ascending));
                }
            }
            view.Parent = this;
            this.Items.Add(view);
        }
        /// <summary>
        /// Same lazy setup as Add; each incoming view gets this as Parent first, then the whole
        /// range is inserted in one AddRange call.
        /// </summary>
        public void AddRange(IEnumerable<ViewItem> collection)
        {
            if (this.Items == null)
            {
                this.Items = new ObservableRangeCollection<ViewItem>();
                var dv = CollectionViewSource.GetDefaultView(this.Items);
                if (dv != null)
                {
                    dv.SortDescriptions.Add(new SortDescription("Order", ListSortDirection.Ascending));
                }
            }
            collection.ToList().ForEach(v => v.Parent = this);
            this.Items.AddRange(collection);
        }

        /// <summary>
        /// Order is the sort key of the parent's default view; because it raises PropertyChanged, a
        /// change here also reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int Order
        {
            get
            {
                return this._order;
            }
            set
            {
                if (this._order == value)
                    return;
                this._order = value;
                RaisePropertyChanged("Order");
            }
        }
        int _order;

        [DataMember]
        public string SortProperty
        {
            get
            {
                return this._sortProperty;
            }
            set
            {
                if (this._sortProperty == value)
                    return;
                this._sortProperty = value;
                RaisePropertyChanged("SortProperty");
            }
        }
        string _sortProperty;

        /// <summary>
        /// Nullable so a view can store no sort direction at all; null compares unequal to both
        /// directions, so setting it raises a notification.
        /// </summary>
        [DataMember]
        public Nullable<ListSortDirection> SortDirection
        {
            get
            {
                return this._sortDirection;
            }
            set
            {
                if (this._sortDirection == value)
                    return;
                this._sortDirection = value;
                RaisePropertyChanged("SortDirection");
            }
        }
        Nullable<ListSortDirection> _sortDirection;

        [DataMember]
        public string CurrentWorkLogFilter
        {
            get
            {
                return this._currentWorkLogFilter;
            }
            set
            {
                if (this._currentWorkLogFilter == value)
                    return;
                this._currentWorkLogFilter = value;
                RaisePropertyChanged("CurrentWorkLogFilter");
            }
        }
        string _currentWorkLogFilter;

        [DataMember]
        public string Group
        {
            get
            {
                return this._group;
            }
            set
            {
                if (this._group == value)
                    return;
                this._group = value;
                RaisePropertyChanged("Group");
            }
        }
        string _group;

        [DataMember]
        public Boolean Duplicates_IsChecked
        {
            get
            {
                return this._duplicates_IsChecked;
            }
            set
            {
                if (this._duplicates_IsChecked == value)
                    return;
                this._duplicates_IsChecked = value;
                RaisePropertyChanged("Duplicates_IsChecked");
            }
        }
        bool _duplicates_IsChecked;

        /// <summary>
        /// Backed by the base ShowUnassigned rather than a field of its own; the comparison and
        /// notification still happen here under this property's name, and a stored value is written
        /// through this setter to ShowUnassigned on load.
        /// </summary>
        [DataMember]
        public Boolean Unassigned_IsChecked
        {
            get
            {
                return this.ShowUnassigned;
            }
            set
            {
                if (this.ShowUnassigned == value)
                    return;
                this.ShowUnassigned = value;
                RaisePropertyChanged("Unassigned_IsChecked");
            }
        }

        /// <summary>
        /// Set by PostInit to whether any assignees or managers exist; when it is false, PostInit
        /// also clears Unassigned_IsChecked.
        /// </summary>
        [DataMember]
        public Boolean Unassigned_IsEnabled
        {
            get
            {
                return this._unassigned_IsEnabled;
            }
            set
            {
                if (this._unassigned_IsEnabled == value)
                    return;
                this._unassigned_IsEnabled = value;
                RaisePropertyChanged("Unassigned_IsEnabled");
            }
        }
        Boolean _unassigned_IsEnabled;

        /// <summary>
        /// Returns defaultValue for a blank key and for a key never set, so the caller's default
        /// applies until SetIsChecked stores a value; for example GetIsChecked("x", true) is true
        /// on a fresh view.
        /// </summary>
        public override bool GetIsChecked(string key, bool defaultValue)
        {
            if (!String.IsNullOrWhiteSpace(key))
            {
                if (this.IsCheckedIndex.ContainsKey(key))
                {
                    return this.IsCheckedIndex[key];
                }
                else
                {
                    return defaultValue;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Inserts or overwrites the entry for a non-blank key. The IsCheckedIndex notification is
        /// raised even when the key is blank and nothing was stored, so OnPropertyChanged still
        /// runs under its usual conditions.
        /// </summary>
        public override void SetIsChecked(string key, bool value)
        {
            if (!String.IsNullOrWhiteSpace(key))
            {
                if (this.IsCheckedIndex.ContainsKey(key))
                {
                    this.IsCheckedIndex[key] = value;
                }
                else
                {
                    this.IsCheckedIndex.Add(key, value);
                }
            }
            RaisePropertyChanged("IsCheckedIndex");
        }

        /// <summary>
        /// Mirrors GetIsChecked over the enabled index: blank or unknown keys yield defaultValue.
        /// </summary>
        public override bool GetIsEnabled(string key, bool defaultValue)
        {
            if (!String.IsNullOrWhiteSpace(key))
            {
                if (this.IsEnabledIndex.ContainsKey(key))
                {
                    return this.IsEnabledIndex[key];
                }
                else
                {
                    return defaultValue;
                }
            }
            return defaultValue;
        }

        /// <summary>
        /// Mirrors SetIsChecked: a non-blank key is added or overwritten, and the IsEnabledIndex
        /// notification is raised in every case.
        /// </summary>
        public override void SetIsEnabled(string key, bool value)
        {
            if (!String.IsNullOrWhiteSpace(key))
            {
                if (this.IsEnabledIndex.ContainsKey(key))
                {
                    this.IsEnabledIndex[key] = value;
                }
                else
                {
                    this.IsEnabledIndex.Add(key, value);
                }
            }
            RaisePropertyChanged("IsEnabledIndex");
        }

        [DataMember]
        public Boolean Request_IsChecked
        {
            get
            {
                return this._request_IsChecked;
            }
            set
            {
                if (this._request_IsChecked == value)
                    return;
                this._request_IsChecked = value;
                RaisePropertyChanged("Request_IsChecked");
            }
        }
        bool _request_IsChecked;

        [DataMember]
        public Boolean Request_IsEnabled
        {
            get
            {
                return this._request_IsEnabled;
            }
            set
            {
                if (this._request_IsEnabled == value)
                    return;
                this._request_IsEnabled = value;
                RaisePropertyChanged("Request_IsEnabled");
            }
        }
        /// <summary>
        /// New views start with each ticket type enabled; because these properties are data
        /// members, a deserialized view takes the stored value instead of the initializer.
        /// </summary>
        Boolean _request_IsEnabled = true;

        [DataMember]
        public Boolean Incident_IsChecked
        {
            get
            {
                return this._incident_IsChecked;
            }
            set
            {
                if (this._incident_IsChecked == value)
                    return;
                this._incident_IsChecked = value;
                RaisePropertyChanged("Incident_IsChecked");
            }
        }
        bool _incident_IsChecked;

        [DataMember]
        public Boolean Incident_IsEnabled
        {
            get
            {
                return this._incident_IsEnabled;
            }
            set
            {
                if (this._incident_IsEnabled == value)
                    return;
                this._incident_IsEnabled = value;
                RaisePropertyChanged("Incident_IsEnabled");
            }
        }
        Boolean _incident_IsEnabled = true;

        [DataMember]
        public Boolean Task_IsChecked
        {
            get
            {
                return this._task_IsChecked;
            }
            set
            {
                if (this._task_IsChecked == value)
                    return;
                this._task_IsChecked = value;
                RaisePropertyChanged("Task_IsChecked");
            }
        }
        bool _task_IsChecked;

        [DataMember]
        public Boolean Task_IsEnabled
        {
            get
            {
                return this._task_IsEnabled;
            }
            set
            {
                if (this._task_IsEnabled == value)
                    return;
                this._task_IsEnabled = value;
                RaisePropertyChanged("Task_IsEnabled");
            }
        }
        Boolean _task_IsEnabled = true;

        [DataMember]
        public Boolean WorkOrder_IsChecked
        {
            get
            {
                return this._workOrder_IsChecked;
            }
            set
            {
                if (this._workOrder_IsChecked == value)
                    return;
                this._workOrder_IsChecked = value;
                RaisePropertyChanged("WorkOrder_IsChecked");
            }
        }
        bool _workOrder_IsChecked;

        [DataMember]
        public Boolean WorkOrder_IsEnabled
        {
            get
            {
                return this._workOrder_IsEnabled;
            }
            set
            {
                if (this._workOrder_IsEnabled == value)
                    return;
                this._workOrder_IsEnabled = value;
                RaisePropertyChanged("WorkOrder_IsEnabled");
            }
        }
        Boolean _workOrder_IsEnabled = true;

        [DataMember]
        public Boolean Change_IsChecked
        {
            get
            {
                return this._change_IsChecked;
            }
            set
            {
                if (this._change_IsChecked == value)
                    return;
                this._change_IsChecked = value;
                RaisePropertyChanged("Change_IsChecked");
            }
        }
        bool _change_IsChecked;

        [DataMember]
        public Boolean Change_IsEnabled
        {
            get
            {
                return this._change_IsEnabled;
            }
            set
            {
                if (this._change_IsEnabled == value)
                    return;
                this._change_IsEnabled = value;
                RaisePropertyChanged("Change_IsEnabled");
            }
        }
        Boolean _change_IsEnabled = true;

        [DataMember]
        public Boolean Problem_IsChecked
        {
            get
            {
                return this._problem_IsChecked;
            }
            set
            {
                if (this._problem_IsChecked == value)
                    return;
                this._problem_IsChecked = value;
                RaisePropertyChanged("Problem_IsChecked");
            }
        }
        bool _problem_IsChecked;

        [DataMember]
        public Boolean Problem_IsEnabled
        {
            get
            {
                return this._problem_IsEnabled;
            }
            set
            {
                if (this._problem_IsEnabled == value)
                    return;
                this._problem_IsEnabled = value;
                RaisePropertyChanged("Problem_IsEnabled");
            }
        }
        Boolean _problem_IsEnabled = true;

        [DataMember]
        public Boolean KnownError_IsChecked
        {
            get
            {
                return this._knownError_IsChecked;
            }
            set
            {
                if (this._knownError_IsChecked == value)
                    return;
                this._knownError_IsChecked = value;
                RaisePropertyChanged("KnownError_IsChecked");
            }
        }
        bool _knownError_IsChecked;

        [DataMember]
        public Boolean KnownError_IsEnabled
        {
            get
            {
                return this._knownError_IsEnabled;
            }
            set
            {
                if (this._knownError_IsEnabled == value)
                    return;
                this._knownError_IsEnabled = value;
                RaisePropertyChanged("KnownError_IsEnabled");
            }
        }
        Boolean _knownError_IsEnabled = true;

        /// <summary>
        /// When true, PostInit derives AssignedToMySelectedGroups and ManagedByMySelectedGroups
        /// from Mode; when false, PostInit leaves both as they are.
        /// </summary>
        [DataMember]
        public Boolean UseGroupFiltering
        {
            get
            {
                return this._useGroupFiltering;
            }
            set
            {
                if (this._useGroupFiltering == value)
                    return;
                this._useGroupFiltering = value;
                RaisePropertyChanged("UseGroupFiltering");
            }
        }
        Boolean _useGroupFiltering = true;

        /// <summary>
        /// When false, OnStatusGroupChanged disables every status group and checks them from the
        /// query instead of keeping the user's choices; PostInit only ever clears it and never sets
        /// it back to true.
        /// </summary>
        [DataMember]
        public Boolean UseStatusFiltering
        {
            get
            {
                return this._useStatusFiltering;
            }
            set
            {
                if (this._useStatusFiltering == value)
                    return;
                this._useStatusFiltering = value;
                RaisePropertyChanged("UseStatusFiltering");
            }
        }
        Boolean _useStatusFiltering = true;

        #endregion Filtering properties
        /// <summary>
        /// This is async void, so the constructor does not wait for it. Defaults
        /// are applied while construction continues, and errors are only logged. PostInit is
        /// skipped here because DefaultAll is passed false.
        /// </summary>
        protected async void Init()
        {
            try
            {
                UseEnumSurrogate = true;

                PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
                // With PostInit suppressed, none of the three resets awaits an incomplete task, so
                // they run to completion synchronously before Init returns to the constructor.
                await DefaultAll(false);
            }
            catch (Exception ex)
            {
                // A failure in the resets is logged, and construction still completes with
                // whatever flags were set before it.
                Logger.Error(ex);
            }
        }
        /// <summary>
        /// Must run after the resets, since it overrides their type and unassigned choices; it
        /// returns this so calls can be chained, and only the search-qualification part awaits the
        /// server.
        /// </summary>
        public async Task<ViewItem> PostInit()
        {
            // Example: no assignees and one manager gives true; both lists null or empty gives
            // false, and the unassigned filter is then forced off.
            this.Unassigned_IsEnabled = ((this.Assignees != null && this.Assignees.Any()) || (this.Managers != null && this.Managers.Any()));
            if (!this.Unassigned_IsEnabled)
            {
                this.Unassigned_IsChecked = false;
            }
            // Manager mode forces Task off and disabled; the TT branches below run later and can
            // change both again.
            if (this.Mode == ViewMode.Manager)
            {
                this.Task_IsChecked = false;
                this.Task_IsEnabled = false;
            }

            if (this.UseGroupFiltering)
            {
                // In Assignee or Manager mode exactly one of the two flags becomes true; in any
                // other mode both become false.
                this.AssignedToMySelectedGroups = this.Mode == ViewMode.Assignee;
                this.ManagedByMySelectedGroups = this.Mode == ViewMode.Manager;
            }

            if (!String.IsNullOrWhiteSpace(this.SearchQual))
            {
                // ConfigureAwait(false) means the rest of the method, including setters that raise
                // notifications, may continue on a thread other than the caller's.
                var fm = await Globals.CurrentServer.GetSearchFieldsAsync(Helpers.GetCredentialProxy(() => IntPtr.Zero), this.Form).ConfigureAwait(false);
                var qs = new QuickSearchExpression(fm);
                var node = qs.Parse(this.SearchQual);
                // Each terminal node carries a FormField, an Operation and a Term; the checks
                // below scan these nodes, ordered by SortByStart.
                var terms = node.Descendants().Where(n => n is TerminalNode).SortByStart().Cast<TerminalNode>();

                //Find TT operations
                if (terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0).Any())
                {
                    //Disable all
                    this.Request_IsEnabled = this.Incident_IsEnabled = this.Task_IsEnabled = this.WorkOrder_IsEnabled = this.Change_IsEnabled = this.Problem_IsEnabled = this.KnownError_IsEnabled = false;
                    //Check applicable TT's
                    this.Request_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Request", true) == 0).Any();
                    // A type is checked only when a TT term with Equal operation names it exactly,
                    // case-insensitively. Example: a TT term Equal "incident" and a TT term
                    // NotEqual "Task" disable all seven types, check Incident, and leave Task
                    // unchecked because its operation is not Equal.
                    this.Incident_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Incident", true) == 0).Any();
                    // Change matches the term "Infrastructure Change" and Problem matches "Problem
                    // Investigation", not the shorter property names.
                    this.Change_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Infrastructure Change", true) == 0).Any();
                    this.WorkOrder_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Work Order", true) == 0).Any();
                    this.Problem_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Problem Investigation", true) == 0).Any();
                    this.KnownError_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Known Error", true) == 0).Any();
                    this.Task_IsChecked = terms.Where(n => n.FormField != null && String.Compare("TT", n.FormField.Key, true) == 0 && n.Operation.Equals(OperationTypes.Equal) && String.Compare(n.Term, "Task", true) == 0).Any();
                }
                else
                {
                    // Reached when a search qualification exists but tests no TT; it re-enables
                    // every type, including Task after Manager mode disabled it above, and leaves
                    // checked states as the resets set them.
                    this.Request_IsEnabled = this.Incident_IsEnabled = this.Task_IsEnabled = this.WorkOrder_IsEnabled = this.Change_IsEnabled = this.Problem_IsEnabled = this.KnownError_IsEnabled = true;
                }

                //Find Status operations
                if (terms.Where(n => n.FormField != null && (String.Compare("Status", n.FormField.Key, true) == 0 || String.Compare("StatusGroup", n.FormField.Key, true) == 0)).Any())
                {
                    // Any Status or StatusGroup term turns status filtering off;
                    // OnStatusGroupChanged then recomputes the groups from StatusGroup terms only.
                    this.UseStatusFiltering = false;
                    if (this.StatusGroups != null)
                    {
                        this.OnStatusGroupChanged();
                    }
                }
            }

            return this;
        }

        /// <summary>
        /// Runs the three resets without their own PostInit and then, if asked, a single PostInit,
        /// so the reconciliation and its server query happen once instead of three times.
        /// </summary>
        public async Task<ViewItem> DefaultAll(bool postInit = true)
        {
            await this.DefaultFilters(false);
            await this.DefaultTypes(false);
            await this.DefaultStatus(false);
            if (postInit)
            {
                await PostInit();
            }
            return this;
        }
        /// <summary>
        /// Duplicates and Unassigned come from application settings; the unassigned value lands in
        /// ShowUnassigned through Unassigned_IsChecked, and PostInit may clear it again.
        /// </summary>
        public async Task<ViewItem> DefaultFilters(bool postInit = true)
        {
            this.Duplicates_IsChecked = Properties.Settings.Default.TalreNia_FilterDuplicates;
            this.Unassigned_IsChecked = Properties.Settings.Default.TalreNia_Unassigned;
            if (postInit)
            {
                await PostInit();
            }
            return this;
        }
        public async Task<ViewItem> DefaultTypes(bool postInit = true)
        {
            // Request is checked only in User mode rather than from a setting; the other six types
            // come from settings.
            this.Request_IsChecked = this.Mode == ViewMode.User;
            this.Incident_IsChecked = Properties.Settings.Default.TalreNia_Type_Incident;
            this.Task_IsChecked = Properties.Settings.Default.TalreNia_Type_Task;
            this.WorkOrder_IsChecked = Properties.Settings.Default.TalreNia_Type_WorkOrder;
            this.Change_IsChecked = Properties.Settings.Default.TalreNia_Type_Change;
            this.Problem_IsChecked = Properties.Settings.Default.TalreNia_Type_Problem;
            this.KnownError_IsChecked = Properties.Settings.Default.TalreNia_Type_KnownError;
            if (postInit)
            {
                await PostInit();
            }
            return this;
        }
        public async Task<ViewItem> DefaultStatus(bool postInit = true)
        {
            // Each status group returns to its own IsCheckedByDefault; a null StatusGroups list is
            // skipped.
            if (this.StatusGroups != null)
            {
                foreach (var status in this.StatusGroups)
                {
                    status.IsChecked = status.IsCheckedByDefault;
                }
            }
            if (postInit)
            {
                await PostInit();
            }
            return this;
        }
        /// <summary>
        /// Cancels cts, if set, and deletes the view file under syncLock, so both happen as one
        /// step with respect to other holders of that lock; File.Delete does not throw when the
        /// file is already gone.
        /// </summary>
        internal void Delete()
        {
            lock (syncLock)
            {
                if (cts != null)
                    cts.Cancel();
                File.Delete(this.Path);
            }
        }

        /// <summary>
        /// Calls the base handler first, then queues the recomputation on a background task that is
        /// not awaited, so status groups may change after this method has returned.
        /// </summary>
        protected override void OnStatusGroupChanged()
        {
            base.OnStatusGroupChanged();
            if (this.StatusGroups != null)
            {
                try
                {
                    Task.Factory.StartNew(async () =>
                    {
                        IEnumerable<TerminalNode> terms = null;

                        // The query is parsed again here rather than shared with PostInit; with a
                        // blank SearchQual, terms stays null and every group is unchecked when
                        // filtering is off.
                        if (!String.IsNullOrWhiteSpace(this.SearchQual))
                        {
                            var fm = await Globals.CurrentServer.GetSearchFieldsAsync(Helpers.GetCredentialProxy(() => IntPtr.Zero), this.Form).ConfigureAwait(false);
                            var qs = new QuickSearchExpression(fm);
                            var node = qs.Parse(this.SearchQual);
                            terms = node.Descendants().Where(n => n is TerminalNode).SortByStart().Cast<TerminalNode>();
                        }

                        foreach (var status in this.StatusGroups)
                        {
                            // IsEnabled follows UseStatusFiltering for every group; checked states
                            // are rewritten only when filtering is off, and user choices are left
                            // intact otherwise.
                            status.IsEnabled = this.UseStatusFiltering;
                            if (!this.UseStatusFiltering)
                            {
                                // A group is checked when a StatusGroup term names it with Equal
                                // or NotEqual, case-insensitively. Example: StatusGroup Equal
                                // "Open" and StatusGroup NotEqual "Closed" check both Open and
                                // Closed, while Status terms alone check nothing.
                                if (terms != null && terms.Where(n => n.FormField != null && String.Compare("StatusGroup", n.FormField.Key, true) == 0 && (n.Operation.Equals(OperationTypes.Equal) || n.Operation.Equals(OperationTypes.NotEqual)) && String.Compare(n.Term, status.Name, true) == 0).Any())
                                {
                                    status.IsChecked = true;
                                }
                                else
                                {
                                    status.IsChecked = false;
                                }
                            }
                        }
                    });
                }
                catch (Exception ex)
                {
                    Logger.OnError(LogLevel.Error, ex);
                }
            }
        }
        #endregion Methods
    }
}
