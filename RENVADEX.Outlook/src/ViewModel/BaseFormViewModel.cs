using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows.Data;
using System.Windows.Threading;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.Dynamic;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.Utilities.Script;
using RENVADEX.Error;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Shared.Collections;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Utilities.Logging;
using UI.Error;

namespace RENVADEX.Outlook.ViewModel
{
    /// <summary>
    /// A form whose fields, data providers and client scripts come from the server, by the view
    /// name and ticket type. Its data arrives in an UpdateViewModelMessage aimed at it. Fields are
    /// found by name and by "$id$"; those the server maps to a request member fill the request
    /// through ProxyDelegateMapper.
    /// </summary>
    public abstract class BaseFormViewModel<T> : ViewModelBase, IRemedyForm
    {
        private List<ClientScript> _scripts = new List<ClientScript>();
        private readonly Dictionary<string, ObservableCollection<FieldViewModel>> _groups = new Dictionary<string, ObservableCollection<FieldViewModel>>();
        private readonly HashSet<FieldViewModel> _invalidFields = new HashSet<FieldViewModel>();
        private CoreScriptingAPI _scriptAPIProvider;
        private NotifyTaskCompletion<bool> _loadPropertiesTask;
        private string _loadingMessage;
        private bool _isEnabled = true;
        private bool _isEditing;
        private bool _isReady;
        private bool _isLoaded;
        private object _context;

        protected BaseFormViewModel() : this(null, null)
        {
        }

        protected BaseFormViewModel(int? viewID, Func<IntPtr> getHandle)
        {
            ViewID = viewID;
            GetHandle = getHandle;
            Dispatcher = Dispatcher.CurrentDispatcher;

            Messenger.Default.Register<UpdateViewModelMessage<T>>(this, msg =>
            {
                if (msg?.Target == this)
                    OnDataReceived(msg.Payload);
            });
            Messenger.Default.Register<ErrorMessage>(this, msg =>
            {
                if (msg?.IsTargetOrNotSpecified(this) == true)
                    PublishError(msg);
            });
        }

        public abstract string ViewName { get; }

        public abstract string TicketType { get; set; }

        /// <summary>
        /// The data sent to this form; forms that take none ignore it.
        /// </summary>
        public virtual void OnDataReceived(T data)
        {
        }

        public int? ViewID { get; }

        public Func<IntPtr> GetHandle { get; }

        public Dispatcher Dispatcher { get; }

        public object Token { get; set; }

        public CancellationTokenSource Cts { get; private set; } = new CancellationTokenSource();

        /// <summary>
        /// Made on first use, so it takes the server and token in force then.
        /// </summary>
        public CoreScriptingAPI ScriptAPIProvider => _scriptAPIProvider ?? (_scriptAPIProvider = new CoreScriptingAPI(Globals.CurrentServer, Helpers.GetCredentialProxy(GetHandle), this, ref _scripts, Token));

        protected List<ClientScript> Scripts => _scripts;

        /// <summary>
        /// Empty traces every field.
        /// </summary>
        public List<object> TraceFieldList { get; } = new List<object>();

        public PassthruDictionary<string, FieldViewModel> Fields { get; } = new PassthruDictionary<string, FieldViewModel>();

        public PassthruDictionary<string, ICollectionView> FieldGroup { get; } = new PassthruDictionary<string, ICollectionView>();

        public RenvadexProvider[] Providers { get; protected set; }

        public ObservableCollection<AttachmentViewModel> Attachments { get; } = new ObservableCollection<AttachmentViewModel>();

        public ObservableCollection<ErrorMessage> ErrorMessages { get; } = new ObservableCollection<ErrorMessage>();

        /// <summary>
        /// Set when the view keeps the model after its window closed, for work still to finish.
        /// </summary>
        public bool DeferCleanup { get; set; }

        public FieldViewModel this[string Name]
        {
            get { return Fields[Name]; }
            set { Fields[Name] = value; }
        }

        public object Context
        {
            get { return _context; }
            set { Set(ref _context, value); }
        }

        public bool IsEditing
        {
            get { return _isEditing; }
            set { Set(ref _isEditing, value); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(ref _isEnabled, value); }
        }

        public string LoadingMessage
        {
            get { return _loadingMessage; }
            set { Set(ref _loadingMessage, value); }
        }

        public NotifyTaskCompletion<bool> LoadPropertiesTask
        {
            get { return _loadPropertiesTask; }
            set { Set(ref _loadPropertiesTask, value); }
        }

        /// <summary>
        /// True once the metadata is loaded and the fields are made.
        /// </summary>
        public bool IsReady
        {
            get { return _isReady; }
            private set { Set(ref _isReady, value); }
        }

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set { Set(ref _isLoaded, value); }
        }

        /// <summary>
        /// Set by an owner that loads the form in the background and sets IsLoaded itself.
        /// </summary>
        public bool DeferedLoaded { get; set; }

        public bool IsValid => _invalidFields.Count == 0;

        public void Add(FieldViewModel field)
        {
            field.Form = this;
            if (!string.IsNullOrWhiteSpace(field.FieldName))
                Fields[field.FieldName] = field;
            if (field.FieldId != 0)
                Fields[$"${field.FieldId}$"] = field;
        }

        public void Remove(FieldViewModel field)
        {
            foreach (var key in Fields.Where(f => f.Value == field).Select(f => f.Key).ToList())
                Fields.Remove(key);
            _invalidFields.Remove(field);
        }

        public bool Contains(string Name)
        {
            return Name != null && Fields.ContainsKey(Name);
        }

        /// <summary>
        /// Puts the field in the named group, whose view is made with the group.
        /// </summary>
        public async Task AddToGroup(FieldViewModel field, string groupName)
        {
            await Dispatcher.InvokeAsync(() =>
            {
                field.GroupName = groupName;
                if (!_groups.TryGetValue(groupName, out var group))
                {
                    group = new ObservableCollection<FieldViewModel>();
                    _groups.Add(groupName, group);
                    FieldGroup[groupName] = CollectionViewSource.GetDefaultView(group);
                }
                if (!group.Contains(field))
                    group.Add(field);
            });
        }

        public void UpdateFieldValidationStatus(FieldViewModel field, List<FieldErrorType> errors)
        {
            if (errors?.Any() == true)
                _invalidFields.Add(field);
            else
                _invalidFields.Remove(field);
            RaisePropertyChanged(nameof(IsValid));
        }

        public void CancelAllTasks()
        {
            Cts.Cancel();
            Cts = new CancellationTokenSource();
        }

        /// <summary>
        /// Loads the form's providers, client scripts and fields from the server, then calls
        /// onLoaded. False when there is no server or the load failed; the failure is shown on the
        /// form.
        /// </summary>
        public Task<bool> LoadMetaData(Action onLoaded = null)
        {
            return Task.Run(async () =>
            {
                try
                {
                    var server = Globals.CurrentServer;
                    if (server == null) return false;
                    var credentialProxy = Helpers.GetCredentialProxy(GetHandle, server);

                    Providers = server.ServiceProvider.GetDataProviders(server, credentialProxy)?.Select(p => p.Value).ToArray();

                    var scripts = server.ServiceProvider.GetClientScrips(server, credentialProxy, ViewName, TicketType);
                    _scripts.Clear();
                    if (scripts != null)
                    {
                        _scripts.AddRange(scripts);
                        CoreScriptingAPI.BuildScripts(scripts, ex => PublishError(new ErrorMessage(this, this, ex)));
                    }

                    var properties = server.ServiceProvider.GetProperties(server, credentialProxy, ViewName, TicketType);

                    CustomLoad(credentialProxy);

                    if (properties != null)
                        await await Dispatcher.InvokeAsync(() => AddFields(properties));

                    IsReady = true;
                    if (onLoaded != null)
                        await Dispatcher.InvokeAsync(onLoaded);
                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                    PublishError(new ErrorMessage(this, this, ex));
                    return false;
                }
            });
        }

        /// <summary>
        /// One field per property, set up from it; each is initialized once all are in Fields.
        /// </summary>
        private async Task AddFields(IEnumerable<RenvadexProperty> properties)
        {
            var fields = new List<FieldViewModel>();
            foreach (var property in properties)
            {
                var field = new FieldViewModel(Convert.ToInt32(property.FieldId), Dispatcher)
                {
                    FieldName = property.OOBFieldName,
                    BaseForm = property.BaseForm,
                    CoreProperty = property,
                    Label = property.DispProp,
                    Watermark = property.Watermark,
                    Style = property.Style,
                    DataTemplateString = property.DataTemplate,
                    IsReadOnly = property.ReadOnly,
                    IsRequired = property.Required,
                    ClientScripts = _scripts.Where(s => s.FieldId == property.FieldId).ToArray()
                };
                Add(field);
                fields.Add(field);
                if (!string.IsNullOrWhiteSpace(property.Group))
                    await AddToGroup(field, property.Group);
                if (!string.IsNullOrWhiteSpace(property.DataProvider))
                    field.SetProvider(Providers?.FirstOrDefault(p => string.Equals(p?.ProviderName, property.DataProvider)));
                if (!string.IsNullOrWhiteSpace(property.Binding))
                    field.DataModel.BindValue(property.Binding);
            }
            fields.ForEach(f => f.PostInit());
            RaisePropertyChanged(nameof(Fields));
            RaisePropertyChanged(nameof(FieldGroup));
        }

        /// <summary>
        /// What a form loads beyond the fields; runs off the UI thread during LoadMetaData.
        /// </summary>
        protected virtual void CustomLoad(GetCredentialProxy credentialProxy)
        {
        }

        /// <summary>
        /// Writes the value of every field the server maps to a request member into the request;
        /// empty values only when the user changed them.
        /// </summary>
        public Func<object, Task> ProxyDelegateMapper => request => Dispatcher.InvokeAsync(() =>
        {
            foreach (var formField in Fields.Values.Distinct())
            {
                var mapTo = formField.CoreProperty?.MapTo;
                if (!string.IsNullOrWhiteSpace(mapTo) && (formField.Value != null || formField.IsDirty))
                    request.SetDynamicMember(mapTo, formField.Value);
            }
        }).Task;

        /// <summary>
        /// Reads every bound field again from the context and forgets the user's changes.
        /// </summary>
        public void ResetView(Action onReset)
        {
            Dispatcher.InvokeAsync(() =>
            {
                foreach (var field in Fields.Values.Distinct())
                {
                    if (!string.IsNullOrWhiteSpace(field.CoreProperty?.Binding))
                        field.DataModel.BindValue(field.CoreProperty.Binding);
                    field.Reset();
                }
                onReset?.Invoke();
            });
        }

        /// <summary>
        /// Runs, in their sort order, the client scripts of the given type, narrowed to a field
        /// and a script name when given. A failing script is shown and does not stop the others.
        /// </summary>
        public async Task InvokeClientScript(string type, object target, int? fieldId = null, string scriptName = null, object data = null)
        {
            var scripts = _scripts
                .Where(s => string.Equals(s.Type, type) && (fieldId == null || s.FieldId == fieldId) && (scriptName == null || s.ScriptName == scriptName))
                .OrderBy(s => s.SortOrder)
                .ToList();
            foreach (var script in scripts)
            {
                try
                {
                    var context = ScriptingContextFactory.GetContext(Cts.Token, this, fieldId != null ? this[$"${fieldId}$"] : null, null, null, data, null, target);
                    await ScriptAPIProvider.RunClientScriptAsync(script, context, Cts.Token).ConfigureAwait(false);
                }
                catch (OperationCanceledException) { }
                catch (Exception ex)
                {
                    var exception = new PrivateInnerException($"[Execution Error] Script '{script.ScriptName}' failed with: {ex.Message}", ex);
                    PublishError(new ErrorMessage(this, this, exception));
                    Logger.Write(LogLevel.Info, exception);
                }
            }
        }

        protected Task<TResult> RunAsync<TResult>(Func<GetCredentialProxy, TResult> function)
        {
            return Task.Run(() => function(Helpers.GetCredentialProxy(GetHandle)));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Whether a message reaches this form's error list.
        /// </summary>
        protected virtual bool ErrorFilter(ErrorMessage message)
        {
            return true;
        }

        public void PublishError(ErrorMessage message)
        {
            if (message == null || !ErrorFilter(message)) return;
            Dispatcher.InvokeAsync(() =>
            {
                if (!ErrorMessages.Contains(message))
                    ErrorMessages.Add(message);
            });
        }

        /// <summary>
        /// Asks the window showing this form to close.
        /// </summary>
        protected void NotifyWindowToClose()
        {
            Messenger.Default.Send(new NotificationMessage(this, "RequestCloseWindow"));
        }

        public override void Cleanup()
        {
            Cts.Cancel();
            Messenger.Default.Unregister(this);
            foreach (var field in Fields.Values.Distinct().ToList())
                field.Cleanup();
            Fields.Clear();
            base.Cleanup();
        }
    }
}
