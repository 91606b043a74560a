/*
 * Backs one form field for WPF binding: it holds the field's display flags, value, default,
 * selection, filter and selection list, and reports validation errors through
 * INotifyDataErrorInfo. Public setters store a normalized value, raise PropertyChanged and forward
 * the raw value to the paired FieldDataModel. The internal On...Changed methods take values back
 * from that side, store them only when they differ, run the ClientScripts whose Type matches the
 * hook, re-validate and then raise PropertyChanged. Errors live in a per-property dictionary under
 * its own lock, and every Validate call pushes a flattened copy to the owning Form. Work tied to
 * the UI thread goes through Dispatcher; the lazy ItemsSource getter can block a background caller
 * until the dispatcher has created the collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Error;
using RENVADEX.Outlook.DataModel;
using RENVADEX.Outlook.Utilities;
using RENVADEX.Shared;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Resources;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using UI;
using UI.ClientScript;
using UI.Collections;
using UI.Controls;
using UI.Converters;
using UI.Error;
using DataSource = RENVADEX.Script.Internal.DataSource;

namespace RENVADEX.Outlook.ViewModel
{
    /// <summary>
    /// Each field instance works with exactly one FieldDataModel, created in every constructor with
    /// a back reference to this instance. Binding-facing state raises PropertyChanged, and
    /// validation errors raise ErrorsChanged on the dispatcher thread.
    /// </summary>
    public class FieldViewModel : INotifyDataErrorInfo, INotifyPropertyChanged
    {
        #region DeadLocks!
        /// <summary>
        /// Serves as both a mutual-exclusion lock and a Monitor signal. Dispatcher work runs while
        /// holding it and pulses it when done, and Wait blocks on it until that pulse arrives.
        /// </summary>
        private object _uiInitLock = new object();

        /// <summary>
        /// This is a double-checked wait. A reference that is already non-null returns at once
        /// without locking. Otherwise the reference is re-checked under the lock, and Monitor.Wait
        /// releases the lock until the next PulseAll. There is only one Wait call and no loop, so
        /// it returns after the first pulse whether or not the reference was set.
        /// </summary>
        protected void Wait<Tref>(ref Tref reference)
        {
            if (reference == null) lock (_uiInitLock) if (reference == null) Monitor.Wait(_uiInitLock);
        }

        /// <summary>
        /// Queues the action without waiting for it. It runs under _uiInitLock, any exception is
        /// logged rather than propagated, and the finally block pulses all waiters, so a thread
        /// blocked in Wait wakes up even when the action throws.
        /// </summary>
        private void RunOnDispatcher(Action a)
        {
            Dispatcher.InvokeAsync(() =>
            {
                lock (_uiInitLock)
                    try
                    {
                        a?.Invoke();
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e);
                    }
                    finally
                    {
                        Monitor.PulseAll(_uiInitLock);
                    }
            });
        }

        /// <summary>
        /// On the dispatcher thread the action runs inline under the lock. Any other thread queues
        /// it and then blocks in Wait. This ordering cannot miss the signal: the queued action
        /// needs the lock, Wait holds that lock until Monitor.Wait releases it, and if the action
        /// already ran and set the reference, the re-check under the lock returns immediately.
        /// </summary>
        protected void SafeUICall<Tref>(ref Tref reference, Action action)
        {
            if (Dispatcher.CheckAccess())
                lock (_uiInitLock)
                    try
                    {
                        action?.Invoke();
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e);
                    }
                    finally
                    {
                        Monitor.PulseAll(_uiInitLock);
                    }
            else
            {
                RunOnDispatcher(action);
                // The reference is passed by ref so Wait re-reads the field itself after the
                // dispatcher work may have assigned it.
                Wait(ref reference);
            }
        }
        #endregion

        /// <summary>
        /// Thread that owns the bound UI. ErrorsChanged, view rebuilding, provider setup and the
        /// lazy ItemsSource creation are all marshalled to it.
        /// </summary>
        internal Dispatcher Dispatcher;
        /// <summary>
        /// Two-way partner for this field. Setters push values into it, and its side calls back the
        /// internal On...Changed methods and supplies DataProvider storage.
        /// </summary>
        internal FieldDataModel DataModel;
        /// <summary>
        /// Every script hook checks Busy and skips its scripts while a BlockReentrancy scope is
        /// open. Field changes made by a running script therefore do not start further scripts.
        /// </summary>
        public ClientScriptTracker ScriptTracker { get; private set; } = new ClientScriptTracker();

        /// <summary>
        /// An empty trace list means every field is traced. Otherwise the field is traced when the
        /// list contains its FieldId, its FieldName or, if CoreProperty is set, its OOBFieldName.
        /// Form must be set before this is read.
        /// </summary>
        public bool IsTraceOn => !Form.TraceFieldList.Any()
                                 || Form.TraceFieldList.Contains(FieldId)
                                 || Form.TraceFieldList.Contains(FieldName)
                                 || (CoreProperty != null && Form.TraceFieldList.Contains(CoreProperty.OOBFieldName));

        /// <summary>
        /// Searched by exact Type string in each change hook, for example "OnValueChanged" or
        /// "OverlayCommand". When it is null, no hook runs any script.
        /// </summary>
        public ClientScript[] ClientScripts;
        public LengthUnits LengthUnits;
        /// <summary>
        /// The mode that ResetDisplayMode restores through the DisplayMode setter.
        /// </summary>
        public FieldDisplayType InitialDisplayMode = FieldDisplayType.Modify;
        /// <summary>
        /// Starts in Search. SetProvider also forces Search whenever a provider is attached.
        /// </summary>
        private DisplayMode _dropDownDisplayMode = UI.DisplayMode.Search;

        /// <summary>
        /// Registers the field with the form through form.Add. A null form skips registration. This
        /// constructor does not assign the Form property itself.
        /// </summary>
        public FieldViewModel(IRemedyForm form, int ID, Dispatcher dispatcher)
        {
            Dispatcher = dispatcher;
            DataModel = new FieldDataModel(this);
            FieldId = ID;
            form?.Add(this);
        }

        /// <summary>
        /// Same as the form-taking constructor, except that it does not register the field with any
        /// form.
        /// </summary>
        public FieldViewModel(int ID, Dispatcher dispatcher)
        {
            Dispatcher = dispatcher;
            DataModel = new FieldDataModel(this);
            FieldId = ID;
        }

        /// <summary>
        /// FieldId stays 0 here, and PopulateSelectionValues only looks up by BaseForm when FieldId
        /// is greater than 0.
        /// </summary>
        public FieldViewModel(Dispatcher dispatcher)
        {
            Dispatcher = dispatcher;
            DataModel = new FieldDataModel(this);
        }

        public IRemedyForm Form { get; set; }

        /// <summary>
        /// Field Id as found on the server side.
        /// </summary>
        public int FieldId { get; set; }

        /// <summary>
        /// Optinal Field Name used by the script engine to map the interface to the backing fields. If not set the Core.OOBFieldName is used.
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// Used together with a positive FieldId by PopulateSelectionValues when CoreProperty has
        /// no MenuSourceName.
        /// </summary>
        public string BaseForm { get; set; }
        public bool IsHidden { get; set; }
        public string Style { get; set; }
        public string DataTemplateString { get; set; }
        public bool SharedSize { get; set; }
        public FieldLabelPosition LabelPosition { get; set; }

        public bool IsFocused { get; set; }

        /// <summary>
        /// A blank or whitespace name is left out. For example, (null, 7) gives "Field 7:" and
        /// ("Status", 7) gives "Field 7 (Status):".
        /// </summary>
        public static string GetFieldHeader(string name, int id)
        {
            return String.IsNullOrWhiteSpace(name) ? $"Field {id}:" : $"Field {id} ({name}):";
        }

        /// <summary>
        /// Prefix for log lines and script error messages. FieldName takes precedence over
        /// CoreProperty.OOBFieldName, and both may be null.
        /// </summary>
        internal string FieldHeader => GetFieldHeader(FieldName ?? CoreProperty?.OOBFieldName, FieldId);

        /// <summary>
        /// Sets and gets the IsLoading property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                // Every notifying setter in this class has an equality guard like this one, so
                // PropertyChanged is raised only when the stored value actually changes.
                if (_isLoading == value) return;

                _isLoading = value;
                RaisePropertyChanged(IsLoadingPropertyName);
            }
        }
        public const string IsLoadingPropertyName = "IsLoading";
        private bool _isLoading;
        public const string GroupNamePropertyName = "GroupName";
        private string _groupName;

        /// <summary>
        /// Sets and gets the GroupName property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string GroupName
        {
            get => _groupName;
            set
            {
                // string.Equals here is an ordinal comparison that treats two nulls as equal, so
                // setting null twice raises nothing.
                if (string.Equals(_groupName, value)) return;

                _groupName = value;
                RaisePropertyChanged(GroupNamePropertyName);
            }
        }

        /// <summary>
        /// Flag if this field hosts a popup [DropDown, Context Menu].
        /// </summary>
        public const string IsHostPopupPropertyName = "IsHostPopup";
        private bool _isHostPopup;

        /// <summary>
        /// Sets and gets the IsHostPopup property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsHostPopup
        {
            get => _isHostPopup;
            set
            {
                if (_isHostPopup == value) return;

                _isHostPopup = value;
                RaisePropertyChanged(IsHostPopupPropertyName);
            }
        }

        /// <summary>
        /// Name of a popup hosting field, this field will use.
        /// </summary>
        public const string PopupHostNamePropertyName = "PopupHostName";
        private string _popupHostName;

        /// <summary>
        /// Sets and gets the PopupHostName property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public string PopupHostName
        {
            get => _popupHostName;
            set
            {
                // Only the name change is guarded. IsHostPopup below is recomputed on every
                // assignment.
                if (!string.Equals(_popupHostName, value))
                {
                    _popupHostName = value;
                    RaisePropertyChanged(PopupHostNamePropertyName);
                }
                // A null, empty or whitespace name sets IsHostPopup to false, and any other name
                // sets it to true. The IsHostPopup setter has its own guard against raising twice.
                IsHostPopup = !string.IsNullOrWhiteSpace(value);
            }
        }

        /// <summary>
        /// Flag, if true the field will display a simple dropdown instead of a editable combobox.
        /// </summary>
        public const string SimpleDropDownPropertyName = "SimpleDropDown";
        private bool _simpleDropDown;

        /// <summary>
        /// Sets and gets the SimpleDropDown property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool SimpleDropDown
        {
            get => _simpleDropDown;
            set
            {
                if (_simpleDropDown == value) return;

                _simpleDropDown = value;
                RaisePropertyChanged(SimpleDropDownPropertyName);
            }
        }

        /// <summary>
        /// The mode used once values are populated. SimpleDropDown true gives a plain DropDown, and
        /// false gives EditableDropDown.
        /// </summary>
        public DisplayMode PopulatedDropDownMode => SimpleDropDown ? UI.DisplayMode.DropDown : UI.DisplayMode.EditableDropDown;

        /// <summary>
        /// Display mode for provider enabled fields.
        /// Application hint: This property is "two way bindable".
        /// </summary>
        public const string DropDownDisplayModePropertyName = "DropDownDisplayMode";

        public DisplayMode DropDownDisplayMode
        {
            get => _dropDownDisplayMode;
            set
            {
                if (_dropDownDisplayMode == value) return;

                _dropDownDisplayMode = value;
                RaisePropertyChanged(DropDownDisplayModePropertyName);
            }
        }

        internal void SetDropDownDisplayMode(string mode = null)
        {
            // Matches the three mode names without regard to case. Any other text, including null,
            // falls back to PopulatedDropDownMode. For example, "dropdown" gives DropDown, and
            // "Foo" gives EditableDropDown when SimpleDropDown is false.
            DropDownDisplayMode = string.Equals(mode, "Search", StringComparison.InvariantCultureIgnoreCase) ? UI.DisplayMode.Search :
                string.Equals(mode, "DropDown", StringComparison.InvariantCultureIgnoreCase) ? UI.DisplayMode.DropDown :
                string.Equals(mode, "EditableDropDown", StringComparison.InvariantCultureIgnoreCase) ? UI.DisplayMode.EditableDropDown :
                    PopulatedDropDownMode;
        }

        /// <summary>
        /// Toggles the Error state for a specific validation error message on a specific property.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="validationMessage"></param>
        /// <param name="severity"></param>
        public void AddError(string propertyName, string validationMessage, Severity severity)
        {
            // Messages are unique per property, compared by exact text. Re-adding an existing
            // message with the same severity is silent, while a different severity updates the
            // existing entry in place and raises ErrorsChanged.
            lock (_validationErrorsLock)
            {
                // The list is created here and always receives an entry below, so no key is left
                // mapped to an empty list.
                if (!_validationErrors.ContainsKey(propertyName))
                    _validationErrors[propertyName] = new List<FieldErrorType>();

                // This is a lazy query, so Any and each First call re-scan the list. That is
                // harmless here because the list cannot change while the lock is held.
                var existingMessage = _validationErrors[propertyName].Where(e => string.Equals(e.ValidationMessage, validationMessage));
                if (existingMessage.Any())
                {
                    if (existingMessage.First().Severity != severity)
                    {
                        existingMessage.First().Severity = severity;
                        // ErrorsChanged is raised while the lock is held. Monitor locks are
                        // reentrant, so a synchronous handler on the same thread can still call
                        // GetErrors or HasErrors.
                        RaiseErrorsChanged(propertyName);
                    }
                }
                else
                {
                    _validationErrors[propertyName].Add(new FieldErrorType(validationMessage, severity));
                    RaiseErrorsChanged(propertyName);
                }
            }
        }

        /// <summary>
        /// Removes a specific validation error message on a specific property
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="validationMessage"></param>
        public void RemoveError(string propertyName, string validationMessage)
        {
            // Removes every entry with this exact message text, whatever its severity.
            // ErrorsChanged is raised whenever the property had errors, even if none of them
            // matched.
            lock (_validationErrorsLock)
            if (_validationErrors.ContainsKey(propertyName))
            {
                _validationErrors[propertyName] = _validationErrors[propertyName].Where(e => !string.Equals(e.ValidationMessage, validationMessage)).ToList();

                // Dropping the key once its list is empty keeps HasErrors equal to "at least one
                // error exists".
                if (_validationErrors[propertyName].Count == 0)
                    _validationErrors.Remove(propertyName);

                RaiseErrorsChanged(propertyName);
            }
        }

        /// <summary>
        /// Removes all validation errors on a specific property.
        /// </summary>
        /// <param name="propertyName"></param>
        public void RemoveAllErrors(string propertyName)
        {
            // Raises ErrorsChanged only when the property actually had errors. An unknown property
            // name does nothing.
            lock (_validationErrorsLock)
            if (_validationErrors.ContainsKey(propertyName))
            {
                _validationErrors.Remove(propertyName);
                RaiseErrorsChanged(propertyName);
            }
        }

        /// <summary>
        /// WPF expects this event on the UI thread. Off that thread the method re-queues itself, so
        /// the event arrives later and the caller does not wait for it.
        /// </summary>
        public void RaiseErrorsChanged(string propertyName)
        {
            if (Dispatcher.CheckAccess())
                ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
            else
                Dispatcher.InvokeAsync(() => RaiseErrorsChanged(propertyName));
        }

        /// <summary>
        /// Maps a property name to its error entries. It is read and written only under
        /// _validationErrorsLock.
        /// </summary>
        private Dictionary<string, List<FieldErrorType>> _validationErrors = new Dictionary<string, List<FieldErrorType>>();
        private readonly object _validationErrorsLock = new object();

        /// <summary>
        /// Sets and gets the IsReadOnly property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsReadOnly
        {
            get => _IsReadOnly;
            set
            {
                if (_IsReadOnly == value) return;

                _IsReadOnly = value;
                // Leaving read-only with a suggestions adapter present queues InvalidateQual
                // through the data model rather than running it inline.
                if (!_IsReadOnly && DataModel.SuggestionsAdapter != null)
                    DataModel.InvokeAsync(DataModel.InvalidateQual);

                RaisePropertyChanged(IsReadOnlyPropertyName);
            }
        }
        // ReSharper disable InconsistentNaming
        public const string IsReadOnlyPropertyName = "IsReadOnly";
        private bool _IsReadOnly;
        public const string DisplayModePropertyName = "DisplayMode";

        /// <summary>
        /// Field Display Mode. 
        /// Application hint: This property is "two way bindable"! But only INT values (0..3) are valid!
        /// </summary>
        private FieldDisplayType _displayMode = FieldDisplayType.Modify;
        /// <summary>
        /// Accepts a FieldDisplayType, an int or an enum member name. An int is cast without a
        /// range check, so any number is stored as it is. An unparseable string or an unsupported
        /// type leaves the mode unchanged but still runs the steps below.
        /// </summary>
        public object DisplayMode
        {
            get => _displayMode;
            set
            {
                if (value is FieldDisplayType newValueFieldDisplayType)
                {
                    if (_displayMode == newValueFieldDisplayType) return;

                    _displayMode = newValueFieldDisplayType;
                }
                else if (value is int newValueInt)
                {
                    if ((int)_displayMode == newValueInt) return;

                    _displayMode = (FieldDisplayType)newValueInt;
                }
                else if (value is string newValueString)
                {
                    if (Enum.TryParse(newValueString, out FieldDisplayType newValueEnum))
                    {
                        if (_displayMode == newValueEnum) return;

                        _displayMode = newValueEnum;
                    }
                }
                else
                {
                    Logger.Warning("{0}[DisplayMode] incompatible Type: {1}", FieldHeader, value);
                }

                // A Modify result broadcasts EnterEditModeMessage carrying this field, the Form
                // and the GroupName. This also happens on a non-matching input, because only an
                // equal value returns early.
                if (_displayMode == FieldDisplayType.Modify)
                    Messenger.Default.Send(new EnterEditModeMessage(this, Form, GroupName));

                // Attachment fields manage IsReadOnly separately. Every other type becomes
                // read-only in any mode other than Modify.
                if(DataType != AR_DATA_TYPE.ATTACH)
                    IsReadOnly = _displayMode != FieldDisplayType.Modify;

                RaisePropertyChanged(DisplayModePropertyName);
            }
        }

        public const string IsEnabledPropertyName = "IsEnabled";
        private bool _IsEnabled = true;

        /// <summary>
        /// Sets and gets the IsEnabled property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsEnabled
        {
            get => _IsEnabled;
            set
            {
                if (_IsEnabled == value) return;

                _IsEnabled = value;
                RaisePropertyChanged(IsEnabledPropertyName);
            }
        }

        public const string IsVisiblePropertyName = "IsVisible";
        /// <summary>
        /// Backing field for IsVisible. OnIsVisibleChanged compares against it, so a value already
        /// stored by the setter is not raised a second time.
        /// </summary>
        public bool _isVisible = true;

        /// <summary>
        /// Sets and gets the IsVisible property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                if (_isVisible == value) return;

                _isVisible = value;
                RaisePropertyChanged(IsVisiblePropertyName);
                // After notifying bindings, the value is pushed into the data model's
                // IsVisibleProperty so that both sides hold the same value.
                DataModel.SafeSetCurrentValue(FieldDataModel.IsVisibleProperty, value);
            }
        }

        /// <summary>
        /// Stores the value if it differs and runs the "OnIsVisibleChanged" scripts ordered by
        /// SortOrder, each inside a reentrancy block. It raises PropertyChanged last. Because of
        /// ConfigureAwait(false), that final raise may run on a thread-pool thread.
        /// </summary>
        internal async Task OnIsVisibleChanged(bool oldValue, bool newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_isVisible, newValue);
            if (propertyChanged) _isVisible = newValue;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnIsVisibleChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            if (propertyChanged) RaisePropertyChanged(IsVisiblePropertyName);
        }

        /// <summary>
        /// Flag if IsRequired should be ignored. [IsRequired will be true regardless of IsReadOnly/VisibleExcept setting]
        /// </summary>
        public bool IsForceRequired { get; set; }

        public const string IsRequiredPropertyName = "IsRequired";
        private bool _isRequired;

        /// <summary>
        /// Sets and gets the IsRequired property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsRequired
        {
            get => _isRequired;
            set
            {
                if (_isRequired == value) return;

                _isRequired = value;
                RaisePropertyChanged(IsRequiredPropertyName);
                DataModel.SafeSetCurrentValue(FieldDataModel.IsRequiredProperty, value);
            }
        }

        /// <summary>
        /// Like OnIsVisibleChanged, but it also validates after the scripts, so the required-field
        /// warning reflects any changes the scripts made.
        /// </summary>
        internal async Task OnIsRequiredChanged(bool oldValue, bool newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_isRequired, newValue);
            if (propertyChanged) _isRequired = newValue;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnIsRequiredChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            // Re-checks the RequiredField rule for Value or SelectedItem, whichever applies,
            // against the new IsRequired flag.
            Validate(IsRequiredPropertyName);
            if (propertyChanged) RaisePropertyChanged(IsRequiredPropertyName);
        }

        public const string IsDirtyPropertyName = "IsDirty";
        private bool _isDirty;

        /// <summary>
        /// Sets and gets the IsDirty property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsDirty
        {
            get => _isDirty;
            set
            {
                if (_isDirty == value) return;

                _isDirty = value;
                RaisePropertyChanged(IsDirtyPropertyName);
            }
        }

        /// <summary>
        /// Only sets the flag to true. Reset is the way to clear it.
        /// </summary>
        public void Dirty() => IsDirty = true;

        /// <summary>
        /// Goes through the DisplayMode setter, so the edit-mode message and the IsReadOnly update
        /// follow as usual.
        /// </summary>
        public void ResetDisplayMode() => DisplayMode = InitialDisplayMode;

        public const string AcceptsReturnPropertyName = "AcceptsReturn";
        private bool _acceptsReturn;

        /// <summary>
        /// Sets and gets the AcceptsReturn property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool AcceptsReturn
        {
            get => _acceptsReturn;
            set
            {
                if (_acceptsReturn == value) return;

                _acceptsReturn = value;
                RaisePropertyChanged(AcceptsReturnPropertyName);
            }
        }

        public const string TextFormatterPropertyName = "TextFormatter";
        private ITextFormatter _textFormatter;

        /// <summary>
        /// A formatter for text input. Eg the <see cref="UI.Controls.NumberFormatter" />.
        /// </summary>
        public ITextFormatter TextFormatter
        {
            get => _textFormatter;
            set
            {
                if (_textFormatter == value) return;

                _textFormatter = value;
                RaisePropertyChanged(TextFormatterPropertyName);
            }
        }

        public const string DataTemplatePropertyName = "DataTemplate";
        private DataTemplate _dataTemplate;

        /// <summary>
        /// Datatemplate use to display this field. 
        /// </summary>
        public DataTemplate DataTemplate
        {
            get => _dataTemplate;
            set
            {
                if (_dataTemplate == value) return;

                _dataTemplate = value;
                RaisePropertyChanged(DataTemplatePropertyName);
            }
        }

        /// <summary>
        /// Holds the values and predicate that OnFilter reads for every item of the selection view.
        /// </summary>
        private ConverterBundle _filterArgs = null;

        /// <summary>
        /// Arguments to the Predicate<object> to filter the SelectionValues.
        /// </summary>
        public ConverterBundle FilterArgs
        {
            get => _filterArgs;
            set
            {
                if (_filterArgs == value) return;

                _filterArgs = value;
                // No PropertyChanged is raised here. The view refresh is handed to
                // _filterArgsPropertyToken together with the Dispatcher instead of running at
                // once.
                _filterArgsPropertyToken.InvokeAction(OnFilterArgsChanged, Dispatcher);
            }
        }

        private DelayedActionToken _filterArgsPropertyToken = new DelayedActionToken(100);

        public const string SelectionValuesPropertyName = "SelectionValues";
        private RenvadexEnum[] _selectionValues = null;

        /// <summary>
        /// Sets and gets the SelectionValues property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public RenvadexEnum[] SelectionValues
        {
            get => _selectionValues;
            set
            {
                // This compares array references, so assigning a new array with the same contents
                // still counts as a change.
                if (_selectionValues == value) return;

                _selectionValues = value;
                RaisePropertyChanged(SelectionValuesPropertyName);
                // Pushing the value into the data model lets its callback reach
                // OnSelectionValuesChanged, which rebuilds the collection view.
                DataModel.SafeSetCurrentValue(FieldDataModel.SelectionValuesProperty, value);
            }
        }

        /// <summary>
        /// Queues SetDefaultView on every call, including when the array did not change. The
        /// PropertyChanged raised afterwards may therefore arrive before the view has been rebuilt.
        /// </summary>
        internal void OnSelectionValuesChanged(RenvadexEnum[] oldValue, RenvadexEnum[] newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_selectionValues, newValue);
            if (propertyChanged) _selectionValues = newValue;
            Dispatcher.InvokeAsync(SetDefaultView);

            if (propertyChanged) RaisePropertyChanged(SelectionValuesPropertyName);
        }

        public const string ItemsViewPropertyName = "ItemsView";
        private ICollectionView _itemsView = null;

        /// <summary>
        /// Sets and gets the ItemsView property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public ICollectionView ItemsView
        {
            get => _itemsView;
            set
            {
                if (_itemsView == value) return;

                _itemsView = value;
                RaisePropertyChanged(ItemsViewPropertyName);
            }
        }

        public const string FilterPropertyName = "Filter";
        internal string _filter = null;

        /// <summary>
        /// Sets and gets the Filter property.
        /// Application hint: This property is "two way bindable"!
        /// </summary>
        public string Filter
        {
            get => _filter;
            set
            {
                if (string.Equals(_filter, value)) return;

                _filter = value;
                // The suggestions adapter refreshes first, then bindings are notified, then the
                // data model is updated. Validating with FilterPropertyName clears the match
                // errors on SelectedItem.
                DataModel.SuggestionsAdapter?.RefreshFilter();
                RaisePropertyChanged(FilterPropertyName);
                DataModel.SafeSetCurrentValue(FieldDataModel.FilterProperty, value);
                Validate(FilterPropertyName);
            }
        }

        /// <summary>
        /// Returns early when the value is already stored, so a value that came in through the
        /// setter is not processed a second time.
        /// </summary>
        internal void OnFilterChanged(string oldValue, string newValue)
        {
            if (FieldDataModel.CompareUnboxedVales(_filter, newValue)) return;

            _filter = newValue;
            DataModel.SuggestionsAdapter?.RefreshFilter();

            RaisePropertyChanged(FilterPropertyName);
            Validate(FilterPropertyName);
        }

        /// <summary>
        /// The ItemsSource to be used by Control.ItemsSource or if using a provider the underlying data.
        /// </summary>
        public const string ItemsSourcePropertyName = "ItemsSource";
        private NotifiableObservableCollection<object> _itemsSource = null;

        /// <summary>
        /// The collection is created lazily on the dispatcher thread. A background caller blocks in
        /// SafeUICall until the creation has run.
        /// </summary>
        public NotifiableObservableCollection<object> ItemsSource
        {
            get
            {
                if (_itemsSource == null)
                    SafeUICall(ref _itemsSource, () =>
                    {
                        // Checked again on the dispatcher because another queued call may have
                        // created the collection first.
                        if (_itemsSource == null)
                        {
                            _itemsSource = new NotifiableObservableCollection<object>();
                            // Registers ItemsSourceLock with WPF, so bound views can follow
                            // changes made on other threads, provided those writers hold
                            // ItemsSourceLock.
                            BindingOperations.EnableCollectionSynchronization(_itemsSource, ItemsSourceLock);
                        }
                    });

                return _itemsSource;
            }

            // DO NOT: Try get sans dispatcher even when on UI thread []: ItemsSource = xyz is able to break any binding)!
            set
            {
                if (_itemsSource == value) return;

                _itemsSource = value;
                RaisePropertyChanged(ItemsSourcePropertyName);
            }
        }

        /// <summary>
        /// Any thread that changes ItemsSource off the dispatcher must hold this lock.
        /// </summary>
        public object ItemsSourceLock = new object();

        /// <summary>
        /// AR Core Property as returned from GetFieldArDefiniton.
        /// </summary>
        public const string CorePropertyPropertyName = "CoreProperty";
        private RenvadexProperty _coreProperty;

        public RenvadexProperty CoreProperty
        {
            get => _coreProperty;
            set
            {
                if (_coreProperty == value) return;

                _coreProperty = value;
                RaisePropertyChanged(CorePropertyPropertyName);
            }
        }

        public const string DataProviderPropertyName = "DataProvider";
        /// <summary>
        /// Stored on the DataModel rather than here. Provider is derived from it, so both property
        /// names are raised.
        /// </summary>
        public RenvadexProvider DataProvider
        {
            get => DataModel.DataProvider;
            set
            {
                if (DataModel.DataProvider == value) return;

                DataModel.DataProvider = value;
                RaisePropertyChanged(DataProviderPropertyName);
                RaisePropertyChanged(ProviderPropertyName);
            }
        }

        public const string ProviderPropertyName = "Provider";

        public string Provider
        {
            get => DataProvider?.ProviderName;
            // Looks the provider up by name in Form.Providers. If there is no Form or no match,
            // this calls SetProvider(null), which detaches the current provider.
            set => SetProvider(Form?.Providers?.Where(pObj => string.Equals(value, pObj?.ProviderName))
                                              .FirstOrDefault(pObj => string.Equals(value, pObj?.ProviderName)));
        }

        public const string DataProviderSourcePropertyName = "DataProviderSource";
        private RenvadexProvider[] _dataProviderSource;
        public RenvadexProvider[] DataProviderSource
        {
            get => _dataProviderSource;
            set
            {
                if (_dataProviderSource == value) return;

                _dataProviderSource = value;
                RaisePropertyChanged(DataProviderSourcePropertyName);
            }
        }

        /// <summary>
        /// Runs on the data model's dispatcher and re-queues itself from any other thread. It first
        /// tears down the current provider and then attaches the new one. Passing null only tears
        /// down.
        /// </summary>
        public void SetProvider(RenvadexProvider provider)
        {
            if (DataModel.Dispatcher.CheckAccess())
            {
                if (DataProvider != null)
                {
                    // The order matters: the provider is cleared first, then the qual binding, the
                    // SelectedItem and Value dependency values, the selection and finally the
                    // suggestions adapter.
                    DataProvider = null;
                    DataModel.ClearBinding(FieldDataModel.QualProperty);
                    DataModel.ClearValue(FieldDataModel.SelectedItemProperty);
                    DataModel.ClearValue(FieldDataModel.ValueProperty);

                    DataModel.SetSelectedItem(null, DataSourceType.None);
                    DataModel.DestroySuggestionsAdapter();
                }

                if (provider != null)
                {
                    // The new provider is assigned before CreateSuggestionsAdapter, because the
                    // adapter is created only after DataProvider is set. CoreProperty is
                    // dereferenced below, so it must be set before a non-null provider is passed.
                    DropDownDisplayMode = UI.DisplayMode.Search;
                    DataProvider = provider;
                    DataModel.CreateSuggestionsAdapter();
                    // Queued rather than run inline, so the default view update happens after the
                    // current dispatcher work.
                    Dispatcher.InvokeAsync(DataModel.SuggestionsAdapter.UpdateDefaultView);

                    // CoreProperty.QualOverride takes precedence over the provider's
                    // qualification. A faulted binding task is only logged as a warning.
                    DataModel.BindQual(CoreProperty.QualOverride ?? DataProvider?.Qualification, FieldDataModel.QualProperty)
                             .ContinueWith(t => Logger.Write(LogLevel.Warning, t.Exception), TaskContinuationOptions.OnlyOnFaulted); // Using the Property getter may cause a deadlock! (Property is explicit thread affine)

                    // CoreProperty.ValueMember overrides the provider's. Afterwards the
                    // selected-item qual is invalidated and SelectedItem is re-validated against
                    // the new provider.
                    ValueMember = CoreProperty.ValueMember ?? DataProvider?.ValueMember;
                    DataModel.SuggestionsAdapter.InvalidateSelectedItemQual();
                    Validate(SelectedItemPropertyName);
                }
            }
            else
                DataModel.Dispatcher.InvokeAsync(() => SetProvider(provider));
        }

        public const string ValueMemberPropertyName = "ValueMember";
        private string _valueMember;
        public string ValueMember
        {
            get => _valueMember;
            set
            {
                if (_valueMember == value) return;

                _valueMember = value;
                RaisePropertyChanged(ValueMemberPropertyName);
            }
        }

        public const string DataTypePropertyName = "DataType";
        private AR_DATA_TYPE _dataType = AR_DATA_TYPE.CHAR;
        public AR_DATA_TYPE DataType
        {
            get => _dataType;
            set
            {
                if (_dataType == value) return;

                _dataType = value;
                // The data model's selection-value binding is updated before bindings are notified
                // of the new type.
                DataModel.UpdateSelectionValueBinding(DataTypePropertyName);
                RaisePropertyChanged(DataTypePropertyName);
            }
        }

        /// <summary>
        /// ClientScripts to execute on on ActionCommand Execute.
        /// </summary>
        public const string ActionScriptsPropertyName = "ActionScripts";
        private ClientScript[] _actionScripts;
        public ClientScript[] ActionScripts
        {
            get => _actionScripts;
            set
            {
                if (_actionScripts == value) return;

                _actionScripts = value;
                RaisePropertyChanged(ActionScriptsPropertyName);
            }
        }

        /// <summary>
        /// ClientScripts to execute to obtain additional information from the field context.
        /// </summary>
        public const string ContextScriptsPropertyName = "ContextScripts";
        private ClientScript[] _contextScripts;
        public ClientScript[] ContextScripts
        {
            get => _contextScripts;
            set
            {
                if (_contextScripts == value) return;

                _contextScripts = value;
                RaisePropertyChanged(ContextScriptsPropertyName);
            }
        }

        public const string EnumTypePropertyName = "EnumType";
        private EnumType _enumType;

        public EnumType EnumType
        {
            get => _enumType;
            set
            {
                if (_enumType == value) return;

                _enumType = value;
                RaisePropertyChanged(EnumTypePropertyName);
            }
        }

        public const string LabelPropertyName = "Label";
        private string _label;

        public string Label
        {
            get => _label;
            set
            {
                if (_label == value) return;

                _label = value;
                RaisePropertyChanged(LabelPropertyName);
                DataModel.SafeSetCurrentValue(FieldDataModel.LabelProperty, value);
            }
        }

        /// <summary>
        /// Ignores a value equal to the stored one, so a label set through the setter is not raised
        /// twice.
        /// </summary>
        internal void OnLabelChanged(string oldValue, string newValue)
        {
            if (FieldDataModel.CompareUnboxedVales(_label, newValue)) return;

            _label = newValue;
            RaisePropertyChanged(LabelPropertyName);
        }

        /// <summary>
        /// Blank input is ignored and the current label is kept. Text that starts with BINDING or
        /// MULTIBINDING is turned into a binding, and anything else is trimmed and used as literal
        /// text.
        /// </summary>
        public void SetLabel(string label)
        {
            if (string.IsNullOrWhiteSpace(label)) return;

            label = label.Trim();
            if (label.StartsWith("BINDING") || label.StartsWith("MULTIBINDING"))
            {
                // Both prefixes are tested because "MULTIBINDING" does not start with "BINDING".
                // This flag is what selects a multi-binding.
                var multi = label.StartsWith("MULTIBINDING");

                var parser = new TextParser(label);
                parser.MoveTo('(');

                // The parser moves to the first '(' and the block it extracts becomes the binding
                // text passed to BindLabel.
                label = parser.ExtractBlock('(', ')', out _, out _);

                DataModel.BindLabel(label, multi);
            }
            else Label = label;
        }

        public const string WatermarkPropertyName = "Watermark";
        private string _watermark;

        public string Watermark
        {
            get => _watermark;
            set
            {
                if (_watermark == value) return;

                _watermark = value;
                RaisePropertyChanged(WatermarkPropertyName);
            }
        }

        public const string DockPropertyName = "Dock";
        private Dock _dock = Dock.Top;
        public Dock Dock
        {
            get => _dock;
            set
            {
                if (_dock == value) return;

                _dock = value;
                RaisePropertyChanged(DockPropertyName);
            }
        }


        public const string HorizontalAlignmentPropertyName = "HorizontalAlignment";
        private HorizontalAlignment _horizontalAlignment = HorizontalAlignment.Stretch;
        public HorizontalAlignment HorizontalAlignment
        {
            get => _horizontalAlignment;
            set
            {
                if (_horizontalAlignment == value) return;

                _horizontalAlignment = value;
                RaisePropertyChanged(HorizontalAlignmentPropertyName);
            }
        }


        public const string VerticalAlignmentPropertyName = "VerticalAlignment";
        private VerticalAlignment _verticalAlignment = VerticalAlignment.Stretch;
        public VerticalAlignment VerticalAlignment
        {
            get => _verticalAlignment;
            set
            {
                if (_verticalAlignment == value) return;

                _verticalAlignment = value;
                RaisePropertyChanged(VerticalAlignmentPropertyName);
            }
        }

        public const string IsMultilinePropertyName = "IsMultiline";
        private bool _isMultiline = false;

        /// <summary>
        /// Sets and gets the IsMultiline property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool IsMultiline
        {
            get => _isMultiline;
            set
            {
                if (_isMultiline == value) return;

                _isMultiline = value;
                RaisePropertyChanged(IsMultilinePropertyName);
            }
        }

        public const string MinLinesPropertyName = "MinLines";
        private int _minLines = 1;
        public int MinLines
        {
            get => _minLines;
            set
            {
                if (_minLines == value) return;

                _minLines = value;
                RaisePropertyChanged(MinLinesPropertyName);
            }
        }

        public const string MaxLinesPropertyName = "MaxLines";
        private int _maxLines = int.MaxValue;

        public int MaxLines
        {
            get => _maxLines;
            set
            {
                if (_maxLines == value) return;

                _maxLines = value;
                RaisePropertyChanged(MaxLinesPropertyName);
            }
        }

        public const string MaxLengthPropertyName = "MaxLength";

        private int _maxLength;
        public int MaxLength
        {
            get => _maxLength;
            set
            {
                if (_maxLength == value) return;

                _maxLength = value;
                RaisePropertyChanged(MaxLengthPropertyName);
            }
        }

        public const string HideMaxLengthPropertyName = "HideMaxLength";

        private bool _hideMaxLength = false;

        /// <summary>
        /// Sets and gets the HideMaxLength property.
        /// Changes to that property's value raise the PropertyChanged event. 
        /// </summary>
        public bool HideMaxLength
        {
            get => _hideMaxLength;
            set
            {
                if (_hideMaxLength == value) return;

                _hideMaxLength = value;
                RaisePropertyChanged(HideMaxLengthPropertyName);
            }
        }

        /// <summary>
        /// Maps the Reset and UnsetValue markers to null for local storage. It compares by
        /// reference, and every other value passes through unchanged.
        /// </summary>
        public object DataSourceValue(object value) => value == DataSource.Reset || value == DataSource.UnsetValue ? null : value;

        /// <summary>
        /// Current "working" value bound to the UI.
        /// <see cref="CurrentValue"/>
        /// </summary>
        public const string ValuePropertyName = "Value";
        private object _value;

        /// <summary>
        /// Sets and gets the Value property.
        /// Raises OnValueChanged. 
        /// Application hint: This property is "two way bindable"!
        /// </summary>
        public object Value
        {
            get => _value;
            set
            {
                // This is an object reference comparison, so two separately boxed equal values,
                // such as two boxed 5s, count as different and raise again.
                if (_value != DataSourceValue(value))
                {
                    _value = DataSourceValue(value);
                    RaisePropertyChanged(ValuePropertyName);
                }
                // The raw value, including any marker, always reaches the data model. Reset is
                // tagged as source None, and everything else as External.
                DataModel.SetValue(value, value == DataSource.Reset ? DataSourceType.None : DataSourceType.External);
            }
        }

        /// <summary>
        /// Marks the field dirty only while the form is editing. It then runs the "OnValueChanged"
        /// scripts and validates. When the value changed, it raises both Value and CurrentValue,
        /// because they share _value.
        /// </summary>
        internal async Task OnValueChanged(object oldValue, object newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_value, newValue);
            if (propertyChanged) _value = newValue;

            if (Form?.IsEditing == true) Dirty();
            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnValueChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            Validate(ValuePropertyName);
            if (propertyChanged)
            {
                RaisePropertyChanged(ValuePropertyName);
                RaisePropertyChanged(CurrentValuePropertyName);
            }
        }

        public const string CurrentValuePropertyName = "CurrentValue";

        /// <summary>
        /// Current "working" value bound to the UI.
        /// To be able to revert this value: <see cref="Value"/>
        /// </summary>
        public object CurrentValue
        {
            // Reads the same field as Value. The setter tags the source as Current and leaves
            // _value to be updated through the data model.
            get => _value;
            set => DataModel.SetValue(value, DataSourceType.Current);
        }

        public const string DefaultValuePropertyName = "DefaultValue";
        private object _defaultValue;

        /// <summary>
        /// Use this to set the default value as external source!
        /// Application hint: This property is "two way bindable"!
        /// </summary>
        public object DefaultValue
        {
            get => _defaultValue;
            set
            {
                if (_defaultValue != DataSourceValue(value))
                {
                    _defaultValue = DataSourceValue(value);
                    RaisePropertyChanged(DefaultValuePropertyName);
                }
                // Reset is tagged as InternalDefault here, not None, so the data model receives a
                // distinct source for a reset default.
                DataModel.SetDefaultValue(value, value == DataSource.Reset ? DataSourceType.InternalDefault : DataSourceType.External);
            }
        }

        /// <summary>
        /// Same pattern as OnValueChanged, but it does not mark the field dirty or validate.
        /// </summary>
        internal async Task OnDefaultValueChanged(object oldValue, object newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_defaultValue, newValue);
            if (propertyChanged) _defaultValue = newValue;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnDefaultValueChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            if (propertyChanged) RaisePropertyChanged(DefaultValuePropertyName);
        }

        public const string DefaultKeyPropertyName = "DefaultKey";
        private object _defaultKey;

        /// <summary>
        /// Use this to set the default key as external source!
        /// Application hint: This property is "two way bindable"!
        /// </summary>
        public object DefaultKey
        {
            get => _defaultKey;
            set
            {
                if (_defaultKey != DataSourceValue(value))
                {
                    _defaultKey = DataSourceValue(value);
                    RaisePropertyChanged(DefaultKeyPropertyName);
                }
                // A reset key is tagged as InternalDefaultKey, and any other value as External.
                DataModel.SetDefaultKey(value, value == DataSource.Reset ? DataSourceType.InternalDefaultKey : DataSourceType.External);
            }
        }

        internal async Task OnDefaultKeyChanged(object oldValue, object newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_defaultKey, newValue);
            if (propertyChanged) _defaultKey = newValue;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnDefaultKeyChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            if (propertyChanged) RaisePropertyChanged(DefaultKeyPropertyName);
        }

        public const string SelectedItemPropertyName = "SelectedItem";
        private object _selectedItem;
        public object SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (_selectedItem != DataSourceValue(value))
                {
                    _selectedItem = DataSourceValue(value);
                    RaisePropertyChanged(SelectedItemPropertyName);
                }
                // The raw value is forwarded. A Reset marker clears the selection with source
                // None.
                DataModel.SetSelectedItem(value, value == DataSource.Reset ? DataSourceType.None : DataSourceType.External);
            }
        }

        /// <summary>
        /// A null selection also clears Filter through its setter, which refreshes suggestions and
        /// clears the match errors. Validation runs after the scripts.
        /// </summary>
        internal async Task OnSelectedItemChanged(object oldValue, object newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_selectedItem, newValue);
            if (propertyChanged) _selectedItem = newValue;

            // Uses the Filter setter rather than _filter, so the data model and the suggestions
            // adapter see the cleared text.
            if (newValue == null) Filter = null;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnSelectedItemChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            Validate(SelectedItemPropertyName);
            if (propertyChanged) RaisePropertyChanged(SelectedItemPropertyName);
        }

        public object CurrentSelectedItem
        {
            get => _selectedItem;
            // Shares _selectedItem with SelectedItem. Only the source tag passed to the data model
            // differs.
            set => DataModel.SetSelectedItem(value, DataSourceType.Current);
        }

        public const string DisplayValuePropertyName = "DisplayValue";
        private object _displayValue;
        public object DisplayValue
        {
            get => _displayValue;
            set
            {
                if (_displayValue == value) return;

                _displayValue = value;
                RaisePropertyChanged(DisplayValuePropertyName);
                // Like the other mirrored properties, the value is pushed to the data model after
                // bindings have been notified.
                DataModel.SafeSetCurrentValue(FieldDataModel.DisplayValueProperty, value);
            }
        }

        internal async Task OnDisplayValueChanged(object oldValue, object newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_displayValue, newValue);
            if (propertyChanged) _displayValue = newValue;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnDisplayValueChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            if (propertyChanged) RaisePropertyChanged(DisplayValuePropertyName);
        }

        public const string SelectedValuePropertyName = "SelectedValue";
        private object _selectedValue;
        public object SelectedValue
        {
            get => _selectedValue;
            set
            {
                if (_selectedValue == value) return;

                _selectedValue = value;
                RaisePropertyChanged(SelectedValuePropertyName);
                DataModel.SafeSetCurrentValue(FieldDataModel.SelectedValueProperty, value);
            }
        }

        internal async Task OnSelectedValueChanged(object oldValue, object newValue)
        {
            var propertyChanged = !FieldDataModel.CompareUnboxedVales(_selectedValue, newValue);
            if (propertyChanged) _selectedValue = newValue;

            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                                .Where(s => string.Equals(s.Type, "OnSelectedValueChanged"))
                                .OrderBy(s => s.SortOrder)
                                .ToList()
                                .ForEachAsync(async s =>
                                {
                                    // Anti reentrant! Scripts may change field values!
                                    using (ScriptTracker.BlockReentrancy())
                                        await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                                })
                                .ConfigureAwait(false);

            if (propertyChanged) RaisePropertyChanged(SelectedValuePropertyName);
        }

        /// <summary>
        /// Only attachment fields get a wrapper factory. For every other data type this is null.
        /// </summary>
        internal Func<object, IItemWrapper> ItemFactory => DataType == AR_DATA_TYPE.ATTACH ? ListItemFactory : (Func<object, IItemWrapper>)null;

        public const string OverlaySourcePropertyName = "OverlaySource";
        private FieldViewModel _overlaySource;

        public FieldViewModel OverlaySource
        {
            get => _overlaySource;
            set
            {
                if (_overlaySource == value) return;

                _overlaySource = value;
                RaisePropertyChanged(OverlaySourcePropertyName);
            }
        }

        /// <summary>
        /// Returns right away, and the binding is applied later on the data model's dispatcher.
        /// </summary>
        public void SetQual(string qual) => DataModel.InvokeAsync(() => DataModel.BindQual(qual)); // InvokeAsync to force QUAL update

        /// <summary>
        /// Set Value qual. This qual is not applied to initial selection from provider. Use SetProviderQual for this.
        /// </summary>
        /// <param name="qual"></param>
        public void SetSelectedItemQual(string qual) => DataModel.InvokeAsync(() => DataModel.BindSelectedItemQual(qual)); // InvokeAsync to force QUAL update

        /// <summary>
        /// Holds no state of its own. It only runs the "OnQualChanged" scripts when no script block
        /// is active.
        /// </summary>
        internal async Task OnQualChanged()
        {
            if (!ScriptTracker.Busy && ClientScripts != null)
                await ClientScripts
                    .Where(s => string.Equals(s.Type, "OnQualChanged"))
                    .OrderBy(s => s.SortOrder)
                    .ToList()
                    .ForEachAsync(async s =>
                    {
                        // Anti reentrant! Scripts may change field values!
                        using (ScriptTracker.BlockReentrancy())
                            await RunClientScript(s, Form.Cts.Token).ConfigureAwait(false);
                    })
                    .ConfigureAwait(false);
        }

        /// <summary>
        /// Re-runs OnFilter over every item with the current FilterArgs. Refresh errors are logged
        /// and not propagated.
        /// </summary>
        private void OnFilterArgsChanged()
        {
            try { ItemsView?.Refresh(); }
            catch (Exception e) { Logger.Error(e); }
        }

        /// <summary>
        /// Use this for script fields to execute the script, do not directly call ScriptExecution.
        /// </summary>
        /// <param name="script"></param>
        /// <param name="ct"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        internal async Task RunClientScript(ClientScript script, CancellationToken ct, object target = null)
        {
            object caughtException = null;
            try
            {
                try
                {
                    if (script != null)
                    {
                        if (script.Type?.Contains("Dialog") == true)
                            await Dispatcher.InvokeAsync(() => Messenger.Default.Send(new ActionMessage(Form, script)));
                        else if (script.Runner != null)
                        {
                            // IsRunning makes CanExecuteActionCommand return false, so the same
                            // script cannot be started again until it finishes.
                            script.IsRunning = true;
                            ActionCommand.RaiseCanExecuteChanged();
                            await script.Runner.Invoke(ScriptingContextFactory.GetContext(ct, Form, this, null, errorContext:FieldHeader, target: target), ct);
                        }
                    }
                }
                catch (OperationCanceledException) { }
                catch (Exception e)
                {
                    // Wraps the failure with the field header and script name, sends it as an
                    // ErrorMessage and logs it at Info level. The error is not rethrown.
                    var exception = new PrivateInnerException($"{FieldHeader} [Execution Error] Script '{script.ScriptName}' failed with: {e.Message}", e);

                    Messenger.Default.Send(new ErrorMessage(this, Form, exception));
                    Logger.Write(LogLevel.Info, exception);
                }
            }
            catch (Exception e)
            {
                // Only exceptions thrown from the inner catch blocks reach this point. They are
                // held until IsRunning has been reset.
                caughtException = e;
            }

            script.IsRunning = false;
            // CanExecute is re-raised on the dispatcher so that bound buttons re-enable. A held
            // exception is then rethrown with its original stack.
            await Dispatcher.InvokeAsync(ActionCommand.RaiseCanExecuteChanged);
            if (caughtException != null)
                ExceptionDispatchInfo.Capture((Exception)caughtException).Throw();
        }

        /// <summary>
        /// Loads the selection list from the server synchronously. Enum labels come from the
        /// display properties when they are present. Values are looked up by menu source name, or
        /// else by BaseForm and FieldId. If neither is available, SelectionValues is left
        /// unchanged.
        /// </summary>
        internal void PopulateSelectionValues()
        {
            try
            {
                Dictionary<int, string> enumLabels = null;

                if (CoreProperty != null && !string.IsNullOrWhiteSpace(CoreProperty.DispProp))
                    try
                    {
                        // A failure while parsing the display properties is logged as a warning,
                        // and loading continues without labels.
                        var displayProperties = ARSystem.ExtractDisplayProperties(CoreProperty.DispProp, Globals.CurrentServer.IsUnicode);
                        if (displayProperties?.ContainsKey(AR_DPROP.ENUM_LABELS) == true)
                        {
                            var dictionary = ARSystem.ExtractEnumLabels(displayProperties[AR_DPROP.ENUM_LABELS].Value as string, Globals.CurrentServer.IsUnicode);
                            // If two labels share a key, ToDictionary throws. The catch below then
                            // logs it, and the labels stay null.
                            if (dictionary?.Any() == true)
                                enumLabels = dictionary.Values.ToDictionary(e => e.Key, e => e.Label);
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.WriteExtended(LogLevel.Warning, CoreProperty.DispProp, e);
                    }

                // MenuSourceName takes precedence over BaseForm. Loading failures are recorded as
                // a SelectionValues error using the innermost exception message.
                if (CoreProperty != null && !string.IsNullOrWhiteSpace(CoreProperty.MenuSourceName))
                {
                    IsLoading = true;

                    SelectionValues = Globals.CurrentServer
                                         .GetEnumValues(Helpers.GetCredentialProxy(Form.GetHandle), CoreProperty.MenuSourceName, enumLabels)?.ToArray();
                }
                else if (!string.IsNullOrWhiteSpace(BaseForm) && FieldId > 0)
                {
                    IsLoading = true;
                    SelectionValues = Globals.CurrentServer
                                         .GetEnumValues(Helpers.GetCredentialProxy(Form.GetHandle), BaseForm, FieldId, enumLabels)?.ToArray();
                }
            }
            catch (Exception e)
            {
                Logger.Error(e);
                AddError(SelectionValuesPropertyName, e.GetLastInnerMessage(), Severity.Error);
            }
            finally
            {
                // Cleared on every path, including the ones that never set IsLoading to true.
                IsLoading = false;
            }
        }

        /// <summary>
        /// WPF returns the same default view for the same collection instance, so the view is
        /// reconfigured only when a new array produces a new view. A null array strips the old
        /// view's settings but leaves ItemsView pointing at it.
        /// </summary>
        internal void SetDefaultView()
        {
            try
            {
                var oldView = ItemsView;

                if (SelectionValues != null)
                {
                    ItemsView = CollectionViewSource.GetDefaultView(SelectionValues);

                    if (oldView != ItemsView)
                    {
                        CleanView(oldView);

                        if (ItemsView != null)
                        {
                            ItemsView.Filter += OnFilter;
                            // Items are sorted by ID, then by SortOrder, and grouped by Group.
                            // CleanView clears these descriptions again before a view is reused or
                            // dropped.
                            ItemsView.SortDescriptions.Add(new SortDescription("ID", ListSortDirection.Ascending));
                            ItemsView.SortDescriptions.Add(new SortDescription("SortOrder", ListSortDirection.Ascending));
                            ItemsView.GroupDescriptions.Add(new PropertyGroupDescription("Group"));
                        }
                    }
                }
                else CleanView(oldView);
            }
            catch (Exception e)
            {
                Logger.Error(e);
                AddError(SelectionValuesPropertyName, e.GetLastInnerMessage(), Severity.Error);
            }
        }

        /// <summary>
        /// Cleans the default view of the current SelectionValues array, which Cleanup uses on
        /// teardown.
        /// </summary>
        private void CleanView()
        {
            var view = CollectionViewSource.GetDefaultView(SelectionValues);
            if (view != null) CleanView(view);
        }

        /// <summary>
        /// Removes exactly what SetDefaultView added: the filter handler and all sort and group
        /// descriptions.
        /// </summary>
        private void CleanView(ICollectionView view)
        {
            if (view != null)
            {
                view.Filter -= OnFilter;
                view.SortDescriptions.Clear();
                view.GroupDescriptions.Clear();
            }
        }

        /// <summary>
        /// Null items are hidden. When FilterArgs has Values and a predicate in Parameter, that
        /// predicate's task is awaited synchronously to get the result. In every other case the
        /// item is shown, including when the predicate throws.
        /// </summary>
        private bool OnFilter(object obj)
        {
            try
            {
                if (obj == null) return false;

                var filter = FilterArgs;
                if (filter?.Values != null)
                    if (filter.Parameter is Func<object, object[], object, Task<bool>> filterPredicate)
                        return filterPredicate(obj, filter.Values, null).GetAwaiter().GetResult();
                return true;
            }
            catch (Exception e)
            {
                // The error is logged and recorded against SelectionValues, and the item stays
                // visible.
                Logger.Error(e);
                AddError(SelectionValuesPropertyName, e.GetLastInnerMessage(), Severity.Error);
            }
            return true;
        }

        /// <summary>
        /// Clears only IsDirty. The value is left as it is.
        /// </summary>
        public void Reset() => IsDirty = false;

        private RelayCommand<ClientScript> _actionCommand;
        /// <summary>
        /// Created on first access. CanExecute is tied to each script's IsRunning flag.
        /// </summary>
        public RelayCommand<ClientScript> ActionCommand => _actionCommand ??
                                                           (_actionCommand = new RelayCommand<ClientScript>(async a => await ExecuteActionCommandAsync(a), CanExecuteActionCommand));

        /// <summary>
        /// CanExecute is checked again because the command can be invoked directly. The outer await
        /// yields the script's task from the dispatcher operation, and the inner await waits for
        /// the script to finish.
        /// </summary>
        private async Task ExecuteActionCommandAsync(ClientScript script)
        {
            if (!ActionCommand.CanExecute(script)) return;

            await (await DataModel.Dispatcher.InvokeAsync(async () =>
            {
                // Anti reentrant! Scripts may change field values!
                using (ScriptTracker.BlockReentrancy())
                    await RunClientScript(script, Form.Cts.Token);
            })).ConfigureAwait(false);
        }

        /// <summary>
        /// A null script or one that is already running cannot be executed.
        /// </summary>
        private bool CanExecuteActionCommand(ClientScript script) => script != null && !script.IsRunning;

        private RelayCommand<object> _interactionCommand;

        public RelayCommand<object> InteractionCommand => _interactionCommand ??
                                                          (_interactionCommand = new RelayCommand<object>(async param => await ExecuteInteractionCommand(param), CanExecuteInteractionCommand));

        /// <summary>
        /// An InteractionParam is unpacked into value, script name and parameter. Any other
        /// argument is passed as the value with no script name. With no Form nothing happens, and
        /// errors are only logged.
        /// </summary>
        private async Task ExecuteInteractionCommand(object param)
        {
            try
            {
                if (Form != null)
                    if (param is InteractionParam parameter)
                        await Form.InvokeClientScript("Interaction", parameter.Value, FieldId, parameter.ScriptName, parameter.Parameter)
                                  .ConfigureAwait(false);
                    else await Form.InvokeClientScript("Interaction", param, FieldId, null, null).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Logger.Error(e);
            }
        }

        private bool CanExecuteInteractionCommand(object param) => true;

        /// <summary>
        /// A true condition removes the message, and a false one adds it with the given severity.
        /// </summary>
        protected void Assert(bool condition, string propertyName, string error, Severity severity)
        {
            if (condition)
                RemoveError(propertyName, error);
            else
                AddError(propertyName, error, severity);
        }

        /// <summary>
        /// Apart from the Filter check, the same rules run whatever property name is passed.
        /// Without a provider, a required Value must be non-null, and whitespace strings count as
        /// empty. With a provider, a required SelectedItem must be non-null. Either way, the full
        /// error set is reported to the Form.
        /// </summary>
        public void Validate(string propertyName)
        {
            if (DataProvider == null)
            {
                var val = Value;
                if (IsRequired)
                {
                    // A string such as "  " fails the check and gets a RequiredField warning. A
                    // non-null value of any other type passes.
                    if (val is string stringVal)
                        Assert(!string.IsNullOrWhiteSpace(stringVal), ValuePropertyName, ErrorMessages.RequiredField, Severity.Warning);
                    else
                        Assert(val != null, ValuePropertyName, ErrorMessages.RequiredField, Severity.Warning);
                }
                else RemoveError(ValuePropertyName, ErrorMessages.RequiredField);
            }
            else
            {
                if (IsRequired)
                    Assert(SelectedItem != null, SelectedItemPropertyName, ErrorMessages.RequiredField, Severity.Warning);
                else RemoveError(SelectedItemPropertyName, ErrorMessages.RequiredField);

                // A selection also clears any leftover RequiredField error on Value, along with
                // the match errors on SelectedItem.
                if (SelectedItem != null)
                {
                    RemoveError(ValuePropertyName, ErrorMessages.RequiredField);
                    RemoveError(SelectedItemPropertyName, ErrorMessages.MultipleMatches);
                    RemoveError(SelectedItemPropertyName, ErrorMessages.NoMatchFound);
                }
            }

            // A new filter text invalidates the previous match results, so those errors are
            // cleared.
            if (propertyName == FilterPropertyName)
            {
                RemoveError(SelectedItemPropertyName, ErrorMessages.MultipleMatches);
                RemoveError(SelectedItemPropertyName, ErrorMessages.NoMatchFound);
            }

            List<FieldErrorType> errors;
            lock (_validationErrorsLock)
                errors = _validationErrors.SelectMany(v => v.Value).ToList();
            Form?.UpdateFieldValidationStatus(this, errors);
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised on the calling thread, unlike ErrorsChanged, which is marshalled to the
        /// dispatcher.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion

        #region INotifyDataErrorInfo

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Returns null for an empty name or a property without errors. Otherwise it returns a
        /// copy, so callers may enumerate it while errors keep changing.
        /// </summary>
        public IEnumerable GetErrors(string propertyName)
        {
            lock (_validationErrorsLock)
                return string.IsNullOrEmpty(propertyName) || !_validationErrors.ContainsKey(propertyName) ? null : _validationErrors[propertyName].ToList();
        }

        /// <summary>
        /// Warnings count as well, because any key present means at least one entry of any
        /// severity.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                lock (_validationErrorsLock)
                    return _validationErrors.Count > 0;
            }
        }

        #endregion

        internal void PostInit()
        {
            if (ClientScripts?.Any() == true)
            {
                // The first OverlayCommand script's MenuSourceName names another field in
                // Form.Fields, which becomes this field's OverlaySource.
                var overlayScript = ClientScripts.FirstOrDefault(script => string.Equals(script.Type, "OverlayCommand"));
                if (overlayScript != null && !string.IsNullOrWhiteSpace(overlayScript.MenuSourceName))
                    OverlaySource = Form.Fields[overlayScript.MenuSourceName];
            }
            DataModel.PostInit(); // bind selection value to be set via provider if value/displayvalue are already set. Otherwise we might deadlock later.
        }

        /// <summary>
        /// Detaches the selection view handlers before the data model cleans up its own state.
        /// </summary>
        internal void Cleanup()
        {
            CleanView();
            DataModel.Cleanup();
        }

        /// <summary>
        /// Each wrapped item takes its display, key and form members from the current provider.
        /// TemplateKey is the item template's hash code as text, or null when there is no template.
        /// </summary>
        private IItemWrapper ListItemFactory(object item) => new ListItemViewModel
        {
            WrappedItem = item,
            Parent = this,
            ContentForm = DataProvider?.Form,
            ContentType = DataProvider?.ContentType,
            DisplayMember = DataProvider?.DisplayMember,
            KeyMember = DataProvider?.KeyMember,
            FormMember = DataProvider?.FormMember,
            TemplateKey = DataProvider?.ItemTemplate?.GetHashCode().ToString(),
            Source = OverlaySource,
            ParentToken = Form.Token
        };
    }
}
