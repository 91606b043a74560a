/*
 * Backs an editor for per-view field settings stored on a server. Selecting a view loads its
 * fields in the background: the view's Get web service and its Create or Update web service each
 * contribute a field mapping and a form to the field query, fields found on several forms are
 * merged by id, and stored properties mark which fields are in the view. During a load, rows are
 * added to ArFields through the dispatcher. A live-filtered, live-sorted view over ArFields shows
 * only rows whose IsFiltered flag, set by a background pass, is false. A row's IsDirty change
 * updates the model's IsDirty, which enables Save; Save creates or updates each dirty row's
 * properties and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core.SOAP.Remedy.DATA;
using RENVADEX.Core.SOAP.Remedy.EDITOR;
using RENVADEX.Error;
using RENVADEX.Shared.Utilities.Logging;
using UI;
using UI.Helpers;

namespace RENVADEX.Outlook.ViewModel
{
    public class EditorViewModel : BaseFormViewModel<EditorFormData>
    {
        /// <summary>
        /// Wires the filter message and builds the collection view once, so ArFieldsView stays
        /// bound to the same ArFields instance for the model's lifetime.
        /// </summary>
        public EditorViewModel(int viewID, Func<IntPtr> getHandle) : base(viewID, getHandle)
        {
            // Messages aimed at any other target are ignored, so several editors can share the
            // default messenger without filtering each other.
            Messenger.Default.Register<FilterMessage>(this, msg =>
            {
                if (msg != null && msg.Target == this)
                    Filter();
            }, false);

            ArFields = new ObservableCollection<EditorFieldViewModel>();
            // Registers _arFieldsLock with WPF so bindings take that lock when they read ArFields.
            BindingOperations.EnableCollectionSynchronization(ArFields, _arFieldsLock);
            ArFieldsView = CollectionViewSource.GetDefaultView(ArFields);
            if (ArFieldsView != null)
            {
                // OnFilter hides rows whose IsFiltered is true; live filtering on IsFiltered
                // re-evaluates a row as soon as FilterLoop changes that property, with no Refresh
                // call.
                ArFieldsView.Filter += OnFilter;
                ArFieldsView.ActiveLiveFiltering(new List<string>() { "IsFiltered" });
                ArFieldsView.ActiveLiveSorting(new List<string>() { "IsInView", "FieldName" });
                // Descending on a bool puts true first, so rows already in the view sort above the
                // rest, and each group sorts by name.
                ArFieldsView.SortDescriptions.Add(new SortDescription("IsInView", ListSortDirection.Descending));
                ArFieldsView.SortDescriptions.Add(new SortDescription("FieldName", ListSortDirection.Ascending));
            }
        }

        /// <summary>
        /// Composes the qualification for the field query in LoadViewPropertiesCore.
        /// </summary>
        private readonly ARQualBuilder QualBuilder = new ARQualBuilder();
        private string _viewName = "ViewEditor";
        private object _arFieldsLock = new object();
        /// <summary>
        /// Holds "ViewEditor" until OnDataReceived replaces it with the received view name.
        /// </summary>
        public override string ViewName => _viewName;

        public override string TicketType { get; set; }

        /// <summary>
        /// Null data is ignored. The view name and ticket type are set before LoadMetaData so the
        /// load sees the received values.
        /// </summary>
        public override void OnDataReceived(EditorFormData data)
        {
            if (data != null)
            {
                _viewName = data.ViewName;
                TicketType = data.TicketType;

                LoadMetaData();
            }
        }

        private RenvadexEnum[] _ticketTypes;
        public RenvadexEnum[] TicketTypes
        {
            get { return _ticketTypes; }
            set
            {
                if (_ticketTypes == value)
                    return;

                _ticketTypes = value;
                RaisePropertyChanged(() => TicketTypes);
            }
        }

        private bool _isDirty;
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isDirty == value)
                    return;

                _isDirty = value;
                RaisePropertyChanged(() => IsDirty);
            }
        }

        private bool _showInViewOnly;
        /// <summary>
        /// Setting this re-runs the filter at once, so rows not in the view hide or reappear
        /// without a filter message.
        /// </summary>
        public bool ShowInViewOnly
        {
            get { return _showInViewOnly; }
            set
            {
                if (_showInViewOnly == value)
                    return;

                _showInViewOnly = value;
                Filter();
                RaisePropertyChanged(() => ShowInViewOnly);
            }
        }

        private string _filterText;
        /// <summary>
        /// The setter only raises PropertyChanged; within this class rows are re-filtered when a
        /// FilterMessage for this instance arrives, when ShowInViewOnly changes, or at the end of a
        /// load.
        /// </summary>
        public string FilterText
        {
            get { return _filterText; }
            set
            {
                if (Equals(_filterText, value))
                    return;

                _filterText = value;
                RaisePropertyChanged(() => FilterText);
            }
        }

        private IEnumerable<FieldMapping> _getMapping;
        /// <summary>
        /// Element mappings from the output mapping of the view's Get operation; the reset and drop
        /// commands look fields up here by id.
        /// </summary>
        public IEnumerable<FieldMapping> GetMapping
        {
            get { return _getMapping; }
            set
            {
                if (_getMapping == value)
                    return;
                _getMapping = value;
                RaisePropertyChanged(() => GetMapping);
            }
        }

        private IEnumerable<FieldMapping> _updateMapping;
        /// <summary>
        /// Element mappings from the input mapping of the view's Create operation, or its Update
        /// operation when no Create service is set; the MapTo reset reads these.
        /// </summary>
        public IEnumerable<FieldMapping> UpdateMapping
        {
            get { return _updateMapping; }
            set
            {
                if (_updateMapping == value)
                    return;

                _updateMapping = value;
                RaisePropertyChanged(() => UpdateMapping);
            }
        }

        /// <summary>
        /// Rows shown by ArFieldsView. Loads clear and fill it through the dispatcher, and the
        /// properties of its rows are what Save sends.
        /// </summary>
        ObservableCollection<EditorFieldViewModel> ArFields;

        private ICollectionView _arFieldsView;
        public ICollectionView ArFieldsView
        {
            get { return _arFieldsView; }
            set
            {
                if (_arFieldsView == value)
                    return;
                _arFieldsView = value;
                RaisePropertyChanged(() => ArFieldsView);
            }
        }

        private IEnumerable<ArViewProperty> _arViews;
        public IEnumerable<ArViewProperty> ArViews
        {
            get { return _arViews; }
            set
            {
                if (_arViews == value)
                    return;

                _arViews = value;
                RaisePropertyChanged(() => ArViews);
            }
        }

        private ArViewProperty _selectedView;
        /// <summary>
        /// A non-null selection starts a background load of its fields; setting null leaves the
        /// current rows in place.
        /// </summary>
        public ArViewProperty SelectedView
        {
            get { return _selectedView; }
            set
            {
                if (_selectedView == value)
                    return;

                _selectedView = value;
                if (_selectedView != null)
                {
                    LoadViewProperties();
                }
                RaisePropertyChanged(() => SelectedView);
            }
        }

        private EditorFieldViewModel _selectedField;
        public EditorFieldViewModel SelectedField
        {
            get { return _selectedField; }
            set
            {
                if (_selectedField == value)
                    return;

                _selectedField = value;
                RaisePropertyChanged(() => SelectedField);
            }
        }

        /// <summary>
        /// Holds groups keyed by reference resolved name, each item pairing that name with a web
        /// service operation name.
        /// </summary>
        private IEnumerable<object> _WSList;
        public IEnumerable<object> WSList
        {
            get { return _WSList; }
            set
            {
                if (_WSList == value)
                    return;

                _WSList = value;
                RaisePropertyChanged(() => WSList);
            }
        }

        private string[] _strings;
        public string[] Strings
        {
            get { return _strings; }
            set
            {
                if (_strings == value)
                    return;

                _strings = value;
                RaisePropertyChanged(() => Strings);
            }
        }

        /// <summary>
        /// Fills the lookup lists used by the editor: enabled view definitions with a null locale,
        /// web service references, data providers and enabled string ids. An exception is logged
        /// and stops the sequence, so lists assigned before the failure keep their new values and
        /// later ones keep their old ones.
        /// </summary>
        protected override void CustomLoad(GetCredentialProxy credentialProxy)
        {
            try
            {
                ArViews = Globals.CurrentServer.GetArViewDefinitionsList(credentialProxy, "'Status' = \"Enabled\"" + " AND " + "'Locale' = $NULL$", "0", "1000");

                // Each reference's XML must hold exactly one operation of type "webService", since
                // Single throws on none or several; references whose operation name is null are
                // dropped. The query is not materialized here, so the XML is parsed when WSList is
                // enumerated.
                WSList = Globals.CurrentServer.GetArReferenceList(credentialProxy, string.Format("'containerType' = {0}" + " AND " + "'referenceType' = {1}", 5, 32798), "0", "1000")
                    .Select(arRef => new { resolvedName = arRef.resolvedName, operation = arRef?.ParseXML()?.Descendants("operation")?.Single(x => x.Attribute("type")?.Value == "webService")?.Attribute("name")?.Value })
                    .Where(ArRef => ArRef.operation != null)
                    .GroupBy(r => r.resolvedName);

                // Only the values of the returned pairs are kept.
                Providers = Globals.CurrentServer.ServiceProvider.GetDataProviders(Globals.CurrentServer, credentialProxy)
                .Select(p => p.Value)
                .ToArray();

                // The same string id can come back more than once; Distinct keeps one of each.
                Strings = Globals.CurrentServer.GetDataStringList(credentialProxy, "'Status' = \"Enabled\"", "0", "10000")
                .Select(s => s.StringId)
                .Distinct()
                .ToArray();

            }
            catch (Exception ex)
            {
                Logger.OnError(LogLevel.Error, ex);
            }
        }

        /// <summary>
        /// Rebuilds ArFields for SelectedView. It queues a clear, reads the Get and Create/Update
        /// web service mappings to learn which forms feed the view, queries fields of the allowed
        /// data types on those forms, merges them by id, attaches the stored properties for the
        /// view and ticket type, and adds rows for properties with no loaded field. Returns false
        /// only when no view is selected, after the clear has already been queued. Failures in the
        /// two mapping steps are swallowed; failures in the field or property queries propagate to
        /// the caller.
        /// </summary>
        protected bool LoadViewPropertiesCore(GetCredentialProxy credential)
        {
            // Queued first, so the dispatcher runs the clear before any Add queued later in this
            // method.
            Dispatcher.BeginInvoke(new Action(() => ArFields.Clear()));

            if (SelectedView == null)
                return false;

            // Starts with the base form; each mapping step may add its mapped form so the field
            // query covers fields the web services use.
            var formsList = new List<string>() { SelectedView.BaseForm };
            // Kept so the update step can reuse these references when both operations belong to
            // the same web service.
            ArReference[] IN_References = null;



            //Get WS Field Mapping for input and output fields
            try
            {
                // Reference type 32798 documents supply operations and type 32799 documents supply
                // mappings. The named Get operation is found, then the arDocMapping whose name
                // equals that operation's single outputMapping name; for example an outputMapping
                // named "M1" selects the arDocMapping named "M1". Any missing attribute or
                // non-unique match throws into the empty catch, which leaves GetMapping at its
                // previous value and adds no form.
                if (SelectedView.GetWS != null)
                {

                    var GetWSOperation = SelectedView.GetWebOperationName;

                    IN_References = Globals.CurrentServer.GetArReferenceList(credential, string.Format("'resolvedName'=\"{0}\"", SelectedView.GetWS), "0", "1000");

                    var In_arDocs = IN_References.Where(r => r.referenceType == 32798).Select(r => r.XML()).Where(xml => !string.IsNullOrWhiteSpace(xml)).Select(xml => XDocument.Parse(xml));
                    var In_mappingDocs = IN_References.Where(r => r.referenceType == 32799).Select(r => r.XML()).Where(xml => !string.IsNullOrWhiteSpace(xml)).Select(xml => XDocument.Parse(xml));
                    var GET_Operation = In_arDocs.Descendants("operation").Single(x => string.Equals(x.Attribute("name").Value, GetWSOperation));
                    var inArDocMapping = In_mappingDocs.Descendants("arDocMapping").Single(x => string.Equals(GET_Operation.Descendants("outputMapping").Single().Attribute("name").Value, x.Attribute("name").Value));
                    GetMapping = inArDocMapping.Descendants("element").GetMappings();

                    // Only the first form element of the mapping is used; a blank or already
                    // listed name is not added again.
                    var mappedForm = inArDocMapping.Descendants("form").First().Attribute("formName").Value;
                    if (!string.IsNullOrWhiteSpace(mappedForm) && !formsList.Contains(mappedForm))
                        formsList.Add(mappedForm);
                }
            }
            catch (Exception) { }



            //Get WS Field Mapping for input and output fields
            try
            {
                // A non-blank Create service takes precedence; otherwise the Update service is
                // used, and when that is null this step does nothing.
                string UpdateWSOperation;
                string UpdateWS;
                if (!string.IsNullOrWhiteSpace(SelectedView.CreateWS))
                {
                    UpdateWS = SelectedView.CreateWS;
                    UpdateWSOperation = SelectedView.CreateWebOperationName;
                }

                else
                {
                    UpdateWS = SelectedView.UpdateWS;
                    UpdateWSOperation = SelectedView.UpdateWebOperationName;
                }


                if (UpdateWS != null)
                {

                    // Same lookup as the Get step, except that references are fetched again only
                    // when the service name differs from the Get service.
                    var OUT_References = string.Equals(SelectedView.GetWS, UpdateWS) ? IN_References : Globals.CurrentServer.GetArReferenceList(credential, string.Format("'resolvedName'=\"{0}\"", UpdateWS), "0", "1000");



                    var Out_arDocs = OUT_References.Where(r => r.referenceType == 32798).Select(r => r.XML()).Where(xml => !string.IsNullOrWhiteSpace(xml)).Select(xml => XDocument.Parse(xml));
                    var Out_mappingDocs = OUT_References.Where(r => r.referenceType == 32799).Select(r => r.XML()).Where(xml => !string.IsNullOrWhiteSpace(xml)).Select(xml => XDocument.Parse(xml));
                    var UPDATE_Operation = Out_arDocs.Descendants("operation").Single(x => string.Equals(x.Attribute("name").Value, UpdateWSOperation));
                    // Uses the operation's inputMapping, where the Get step uses outputMapping,
                    // because this mapping describes what is sent to the service.
                    var outArDocMapping = Out_mappingDocs.Descendants("arDocMapping").Single(x => string.Equals(UPDATE_Operation.Descendants("inputMapping").Single().Attribute("name").Value, x.Attribute("name").Value));
                    UpdateMapping = outArDocMapping.Descendants("element").GetMappings();

                    var mappedForm = outArDocMapping.Descendants("form").First().Attribute("formName").Value;
                    if (!string.IsNullOrWhiteSpace(mappedForm) && !formsList.Contains(mappedForm))
                        formsList.Add(mappedForm);
                }
            }

            catch (Exception) { }



            // Only fields whose datatype is one of these codes are requested.
            var arFiledTypePool = new[] { 2, 3, 4, 6, 7, 10, 11, 12, 13, 14 };


            // Builds (datatype = each code, OR-ed) AND (resolvedName = each form, OR-ed); with a
            // base form and one mapped form the second group has two terms.
            var arFields = Globals.CurrentServer.GetArFieldList(credential, QualBuilder.AND(

            QualBuilder.OR(arFiledTypePool.Select(t => QualBuilder.QualEquals("datatype", t)).ToArray()),
            QualBuilder.OR(formsList.Select(t => QualBuilder.QualEquals("resolvedName", t)).ToArray())


            ), "0", "5000");


            // A field id found on several forms becomes one row, preferring the base form's copy;
            // GetValueOrDefault also subscribes the model to each row's changes.
            var fieldVMs = arFields
                .GroupBy(f => f.fieldId)
                .Select(g => GetValueOrDefault(g, SelectedView.BaseForm))
                .ToList();
            // Each Add is queued separately behind the clear queued at the start, so the
            // dispatcher adds rows in this list's order.
            fieldVMs
                .ForEach(f =>
                {
                    Dispatcher.BeginInvoke(new Action(() => ArFields.Add(f)));
                });



            // Stored properties are keyed by the selected view's name and ticket type.
            var properties = Globals.CurrentServer.GetArPropertyList(credential, $"'ClientView' = \"{SelectedView.ViewName}\"" + " AND " + $"'TicketType' = \"{SelectedView.TicketType}\"", "0", "1000");
            if (properties != null)
            {
                // The join reads the loaded fields themselves, as the Add calls queued above may
                // not have run yet.
                fieldVMs
                    .Join(properties, f => f.FieldId, p => p.FieldId, (f, p) => new { f, p })
                    .ToList()
                    .ForEach(j =>
                    {
                        // A row is enabled only when its stored status is exactly "Enabled".
                        j.f.IsInView = true;
                        j.f.Properties = j.p;
                        j.f.IsEnabled = j.p.Status == "Enabled";
                    });

                // Except drops the property objects the join just attached to a row; each
                // remaining property becomes an unlinked row identified by its own form, field
                // name and id, shown as in view and enabled.
                properties
                    .Except(fieldVMs
                        .Where(f => f.Properties != null)
                        .Select(f => f.Properties))
                    .ToList()
                    .ForEach(p => Dispatcher.BeginInvoke(new Action(() => ArFields
                    .Add(new EditorFieldViewModel()
                    {
                        IsLinked = false,
                        Properties = p,
                        FormName = p.BaseForm,
                        FieldName = p.OOBFieldName,
                        FieldId = p.FieldId,
                        IsEnabled = true,
                        IsInView = true
                    }))));
            }

            // Reapplies the current text and in-view filter to the reloaded rows, once the queued
            // Adds have run.
            Dispatcher.BeginInvoke(new Action(Filter));

            return true;
        }

        /// <summary>
        /// Picks one field from a group sharing a field id. An empty group throws. When baseForm is
        /// not blank, the copy whose resolvedName equals it wins; otherwise the first copy in the
        /// group is used. For example, id 7 found on the base form and on form B yields the base
        /// form's row. The chosen row is subscribed so its IsDirty changes reach the model.
        /// </summary>
        public EditorFieldViewModel GetValueOrDefault(IEnumerable<ArField> qry, string baseForm)
        {
            EditorFieldViewModel result = null;
            if (!qry.Any())
                throw new Exception($"'{baseForm}' - Field DEF Error: fieldId Group yield not result");

            if (!string.IsNullOrWhiteSpace(baseForm))
            {
                var forms = qry.Where(f => string.Equals(f.resolvedName, baseForm));
                if (forms.Any())
                    result = forms.Select(f => f.GetEditorFieldVM()).First();
            }

            if (result == null)
                result = qry.Select(f => f.GetEditorFieldVM()).First();

            if (result != null)
                result.PropertyChanged += Properties_PropertyChanged;
            return result;
        }

        /// <summary>
        /// Recomputes IsDirty from all rows each time any row reports an IsDirty change, so saving
        /// or reverting the last dirty row clears it again.
        /// </summary>
        void Properties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, "IsDirty"))
                IsDirty = ArFields != null && ArFields.Where(f => f.IsDirty).Count() > 0;
        }

        /// <summary>
        /// Does nothing without a view. The load runs through RunAsync and is tracked in
        /// LoadPropertiesTask, with OnPropertyChanged passed for the wrapper's change
        /// notifications.
        /// </summary>
        public void LoadViewProperties()
        {
            if (SelectedView == null)
                return;

            LoadPropertiesTask = new NotifyTaskCompletion<bool>(this.RunAsync<bool>(LoadViewPropertiesCore), OnPropertyChanged);
        }


        /// <summary>
        /// Token source of the latest filter pass; each Filter call cancels the pass before it.
        /// </summary>
        CancellationTokenSource cts = null;

        /// <summary>
        /// Runs FilterLoop on a pool task rather than the caller's thread.
        /// </summary>
        protected void Filter()
        {
            if (cts != null)
                cts.Cancel();

            cts = new CancellationTokenSource();
            var t = Task.Factory.StartNew(() => FilterLoop(cts.Token), cts.Token).ConfigureAwait(false);
        }

        /// <summary>
        /// Sets IsFiltered on a snapshot of the rows and returns early when cancelled, so rows
        /// after that point keep their previous flag. For example, with FilterText "stat" a row
        /// named "Status" matches, as does an id of 1203 for FilterText "12"; a matching row is
        /// still hidden when ShowInViewOnly is true and the row is not in view.
        /// InvalidOperationException is ignored; other errors are logged.
        /// </summary>
        private void FilterLoop(CancellationToken ct)
        {
            try
            {
                foreach (var item in ArFields.ToList())
                {
                    if (ct.IsCancellationRequested)
                        return;

                    // With no filter text, rows are hidden only by the in-view-only switch. Name
                    // and tag matches ignore case, and id matches are substring matches.
                    if (FilterText == null)
                        item.IsFiltered = ShowInViewOnly && !item.IsInView;
                    else if ((item.FieldName != null && item.FieldName.ToLower().Contains(FilterText.ToLower()))
                    || item.FieldId.ToString().Contains(FilterText)
                    || (item?.Properties?.Tags?.ToLower()?.Contains(FilterText.ToLower()) == true))
                        item.IsFiltered = ShowInViewOnly && !item.IsInView;
                    else
                        item.IsFiltered = true;
                }
            }

            catch (System.InvalidOperationException)
            { }

            catch (Exception e)
            {
                Logger.OnError(LogLevel.Error, e);
            }
        }

        /// <summary>
        /// Items that are not field rows always stay visible.
        /// </summary>
        private bool OnFilter(object obj)
        {
            var fieldVM = obj as EditorFieldViewModel;
            return fieldVM == null || !fieldVM.IsFiltered;
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets the SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                        ExecuteSaveCommand,
                        CanExecuteSaveCommand));
            }
        }

        /// <summary>
        /// Re-checks IsDirty, and tracks the save in LoadPropertiesTask, the same property a load
        /// uses.
        /// </summary>
        private void ExecuteSaveCommand()
        {
            if (!SaveCommand.CanExecute(null))
                return;

            LoadPropertiesTask = new NotifyTaskCompletion<bool>(ExecuteSaveCommandAsync());
        }

        /// <summary>
        /// Disables the editor and shows "Saving..." while Save runs on a pool task; the credential
        /// is obtained inside that task. Any error is logged and published, and the method returns
        /// false; the finally block restores the editor in either case.
        /// </summary>
        private async Task<bool> ExecuteSaveCommandAsync()
        {
            try
            {
                IsEnabled = false;

                LoadingMessage = "Saving...";
                await Task.Factory.StartNew(() => Save(Helpers.GetCredentialProxy(GetHandle))).ConfigureAwait(false);

                return true;
            }
            catch (Exception err)
            {
                Logger.OnError(LogLevel.Error, err);
                PublishError(new ErrorMessage(this, this, err));
            }
            finally
            {
                LoadingMessage = null;
                IsEnabled = true;
            }

            return false;
        }

        /// <summary>
        /// Save is allowed only while at least one row is dirty.
        /// </summary>
        private bool CanExecuteSaveCommand()
        {
            return IsDirty;
        }

        /// <summary>
        /// Throws when no view is selected or its ticket type or view name is blank. Each dirty row
        /// with properties is sent as a create when IsNew, otherwise as an update identified by
        /// Request_ID; dirty rows without properties are skipped. Optional values are copied only
        /// when their Specified flag is set, and the field name is sent only for rows whose id is
        /// zero or less. Afterwards a cache flush is queued on the dispatcher and the rows are
        /// reloaded on this thread.
        /// </summary>
        protected void Save(GetCredentialProxy credential)
        {
            if (SelectedView == null || string.IsNullOrWhiteSpace(SelectedView.TicketType) || string.IsNullOrWhiteSpace(SelectedView.ViewName))
                throw new Exception("Invalid View");

            foreach (var field in ArFields.Where(f => f.IsDirty && f.Properties != null))
            {
                if (field.IsNew)
                    Globals.CurrentServer.CreateArProperty(credential, new RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping1Proxy(request =>
                    {
                        if (field.FieldId <= 0)
                            request.OOBFieldName = field.FieldName;
                        // A create also carries the view name, ticket type, form and field id,
                        // which updates below do not send.
                        request.overlayProp = 0;
                        request.ClientView = SelectedView.ViewName;
                        request.TicketType = SelectedView.TicketType;
                        request.BaseForm = field.FormName;
                        request.FieldId = field.FieldId;
                        request.Status = field.Properties.Status;
                        request.Region = field.Properties.Region;
                        request.Binding = field.Properties.Binding;
                        request.MapTo = field.Properties.MapTo;
                        if (field.Properties.SortOrderSpecified)
                            request.SortOrder = field.Properties.SortOrder;
                        if (field.Properties.ReadOnlySpecified)
                            request.ReadOnly = field.Properties.ReadOnly;
                        if (field.Properties.SharedSizeSpecified)
                            request.SharedSize = field.Properties.SharedSize;
                        if (field.Properties.LabelPositionSpecified)
                            request.LabelPosition = field.Properties.LabelPosition;
                        if (field.Properties.DisplayModeSpecified)
                            request.DisplayMode = field.Properties.DisplayMode;
                        request.Group = field.Properties.Group;

                        request.DataProvider = field.Properties.DataProvider;
                        request.defaultValueOverride = field.Properties.defaultValueOverride;
                        request.DefaultKeyValueBinding = field.Properties.DefaultKeyValueBinding;
                        request.LabelOverride = field.Properties.LabelOverride;
                        request.Watermark = field.Properties.Watermark;
                        request.Tags = field.Properties.Tags;
                    }));
                else
                    Globals.CurrentServer.SetArProperty(credential, new RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping3Proxy(request =>
                    {
                        // Updates locate the stored record by Request_ID, so form, view, ticket
                        // type and field id are not resent.
                        request.Request_ID = field.Properties.Request_ID;
                        if (field.FieldId <= 0)
                            request.OOBFieldName = field.FieldName;


                        request.Status = field.Properties.Status;
                        request.Region = field.Properties.Region;
                        request.Binding = field.Properties.Binding;
                        request.MapTo = field.Properties.MapTo;
                        if (field.Properties.SortOrderSpecified)
                            request.SortOrder = field.Properties.SortOrder;
                        if (field.Properties.ReadOnlySpecified)
                            request.ReadOnly = field.Properties.ReadOnly;
                        if (field.Properties.SharedSizeSpecified)
                            request.SharedSize = field.Properties.SharedSize;
                        if (field.Properties.LabelPositionSpecified)
                            request.LabelPosition = field.Properties.LabelPosition;
                        if (field.Properties.DisplayModeSpecified)
                            request.DisplayMode = field.Properties.DisplayMode;
                        request.Group = field.Properties.Group;

                        request.DataProvider = field.Properties.DataProvider;
                        request.defaultValueOverride = field.Properties.defaultValueOverride;
                        request.DefaultKeyValueBinding = field.Properties.DefaultKeyValueBinding;
                        request.LabelOverride = field.Properties.LabelOverride;
                        request.Watermark = field.Properties.Watermark;
                        request.Tags = field.Properties.Tags;
                    }));
            }

            Dispatcher.BeginInvoke(new Action(() => Globals.CurrentServer.FlushCache()));
            LoadViewPropertiesCore(credential);
        }

        private RelayCommand<string> _resetMappingCommand;

        /// <summary>
        /// Gets the ResetMappingCommand.
        /// </summary>
        public RelayCommand<string> ResetMappingCommand
        {
            get
            {
                return _resetMappingCommand
                    ?? (_resetMappingCommand = new RelayCommand<string>(
                        ExecuteResetMappingCommand,
                        CanExecuteResetMappingCommand));
            }
        }

        /// <summary>
        /// "MapTo" is reset from UpdateMapping; "Binding" and "defaultValueOverride" are reset from
        /// GetMapping. The first mapping whose ArFieldId string equals the selected field's id
        /// supplies the name: for field id 7 mapped to "Summary", Binding becomes "Context.Summary"
        /// and defaultValueOverride becomes "BINDING(Context.Summary)". Other parameters change
        /// nothing.
        /// </summary>
        private void ExecuteResetMappingCommand(string param)
        {

            if (!ResetMappingCommand.CanExecute(param))
                return;

            if (param == "MapTo")
            {
                if (UpdateMapping == null)
                    return;

                var qry = UpdateMapping.Where(m => string.Equals(m.ArFieldId, SelectedField.FieldId.ToString()));
                if (qry.Any())
                    SelectedField.Properties.MapTo = qry.FirstOrDefault().Name;
            }
            else if (param == "Binding" || param == "defaultValueOverride")
            {
                if (GetMapping == null)
                    return;

                var qry = GetMapping.Where(m => string.Equals(m.ArFieldId, SelectedField.FieldId.ToString()));
                if (qry.Any())
                {
                    if ("Binding" == param)
                        SelectedField.Properties.Binding = "Context." + qry.FirstOrDefault().Name;
                    else if ("defaultValueOverride" == param)
                        SelectedField.Properties.defaultValueOverride = "BINDING(Context." + qry.FirstOrDefault().Name+")";
                }
            }

        }

        /// <summary>
        /// True only when a field is selected and the mapping for the given parameter has an entry
        /// for its id; a blank or unknown parameter gives false, and any exception is logged and
        /// also gives false.
        /// </summary>
        private bool CanExecuteResetMappingCommand(string param)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(param) || SelectedField == null)
                    return false;


                if (param == "MapTo")
                {
                    if (UpdateMapping == null)
                        return false;


                    if (UpdateMapping.Where(m => string.Equals(m.ArFieldId, SelectedField.FieldId.ToString())).Any())
                        return true;

                }
                else if (param == "Binding" || param == "defaultValueOverride")
                {
                    if (GetMapping == null)
                        return false;


                    if (GetMapping.Where(m => string.Equals(m.ArFieldId, SelectedField.FieldId.ToString())).Any())
                        return true;
                }
            }
            catch (Exception err)
            {
                Logger.OnError(LogLevel.Error, err);
            }
            return false;
        }

        private RelayCommand<RenvadexProvider> _dataProviderChangedCommand;
        public RelayCommand<RenvadexProvider> DataProviderChangedCommand
        {
            get
            {
                return _dataProviderChangedCommand
                    ?? (_dataProviderChangedCommand = new RelayCommand<RenvadexProvider>(
                        ExecuteDataProviderChangedCommand,
                        CanExecuteDataProviderChangedCommand));
            }
        }

        private void ExecuteDataProviderChangedCommand(RenvadexProvider provider)
        {
        }

        private bool CanExecuteDataProviderChangedCommand(RenvadexProvider provider)
        {
            return true;
        }

        private RelayCommand<ComboBox> _ClearSelection;
        public RelayCommand<ComboBox> ClearSelection
        {
            get
            {
                return _ClearSelection
                    ?? (_ClearSelection = new RelayCommand<ComboBox>(
                        ExecuteClearSelection,
                        CanExecuteClearSelection));
            }
        }

        /// <summary>
        /// A "(Clear)" entry in the list works as a reset: choosing it sets the selection to null.
        /// Other values and a null ComboBox are left alone.
        /// </summary>
        private void ExecuteClearSelection(ComboBox cb)
        {
            if (cb == null)
                return;

            if (Equals("(Clear)", cb.SelectedValue))
                cb.SelectedItem = null;
        }

        private bool CanExecuteClearSelection(ComboBox cb)
        {
            return cb != null;
        }

        private RelayCommand<DragEventArgs> _ItemsDroppedCommand;

        /// <summary>
        /// Gets the ItemsDroppedCommand.
        /// </summary>
        public RelayCommand<DragEventArgs> ItemsDroppedCommand
        {
            get
            {
                return _ItemsDroppedCommand
                    ?? (_ItemsDroppedCommand = new RelayCommand<DragEventArgs>(
                        ExecuteItemsDroppedCommand,
                        CanExecuteItemsDroppedCommand));
            }
        }

        /// <summary>
        /// Reads a dragged field row stored under its full type name. When GetMapping has an entry
        /// for its id, "BINDING(Context.&lt;name&gt;)" is written into the ComboBox or TextBox that
        /// raised the drop; other sources, missing data and fields without a mapping change
        /// nothing.
        /// </summary>
        private void ExecuteItemsDroppedCommand(DragEventArgs e)
        {
            if (e == null)
                return;

            var fieldVM = e.Data.GetData("RENVADEX.Outlook.ViewModel.EditorFieldViewModel") as EditorFieldViewModel;
            if (fieldVM != null)
            {
                if (GetMapping == null)
                    return;

                var qry = GetMapping.Where(m => string.Equals(m.ArFieldId, fieldVM.FieldId.ToString()));
                if (qry.Any())
                {
                    var bindVal = string.Format("BINDING({0}.{1})", "Context", qry.FirstOrDefault().Name);

                    if (e.Source is ComboBox)
                    {
                        ((ComboBox)e.Source).Text = bindVal;
                    }
                    else if (e.Source is TextBox)
                    {
                        ((TextBox)e.Source).Text = bindVal;
                    }
                }
            }
        }

        private bool CanExecuteItemsDroppedCommand(DragEventArgs e)
        {
            return true;
        }

        private RelayCommand _newViewFieldCommand;
        public RelayCommand NewViewFieldCommand
        {
            get
            {
                return _newViewFieldCommand
                    ?? (_newViewFieldCommand = new RelayCommand(
                        ExecuteNewViewFieldCommand,
                        CanExecuteNewViewFieldCommand));
            }
        }

        /// <summary>
        /// Adds an empty row for the base form directly, not through the dispatcher. It is enabled
        /// and in view, so it sorts with the view's rows, but Save skips it until it has
        /// properties.
        /// </summary>
        private void ExecuteNewViewFieldCommand()
        {
            ArFields.Add(new EditorFieldViewModel() { IsEnabled = true, IsInView = true, FormName = SelectedView?.BaseForm });
        }

        /// <summary>
        /// A new row needs a selected view to take its base form from.
        /// </summary>
        private bool CanExecuteNewViewFieldCommand()
        {
            return SelectedView != null;
        }
}
}
