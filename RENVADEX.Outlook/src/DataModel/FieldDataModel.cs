using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using RENVADEX.Core;
using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Outlook.Providers;
using RENVADEX.Outlook.ViewModel;
using RENVADEX.Script;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Utilities.Logging;
using DataSource = RENVADEX.Script.Internal.DataSource;

namespace RENVADEX.Outlook.DataModel
{
    /// <summary>
    /// The binding engine behind a FieldViewModel. The field's bindable values live here as
    /// dependency properties, so they can be bound to the form ("Context.Summary") while the field
    /// still sets them; every change is handed back to the field's On...Changed handlers. The
    /// properties are thread affine: touch them on this object's Dispatcher only.
    /// </summary>
    public class FieldDataModel : DependencyObject
    {
        private readonly FieldViewModel Field;
        private bool _isInitialized;
        private bool _isAssigningValue;

        // Copies of the property values, readable from any thread.
        private object _value;
        private object _selectedItem;
        private object _defaultValue;
        private object _defaultKey;
        private RenvadexEnum[] _selectionValues;
        private string _selectedItemQual;
        private int? _minInputLength;

        private static readonly Dictionary<string, ScriptRunner<string>> QualRunners = new Dictionary<string, ScriptRunner<string>>();

        public FieldDataModel(FieldViewModel field)
        {
            Field = field;
        }

        #region Dependency properties

        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register("IsVisible", typeof(bool), typeof(FieldDataModel),
            new PropertyMetadata(true, (d, e) => Forget(((FieldDataModel)d).Field.OnIsVisibleChanged((bool)e.OldValue, (bool)e.NewValue))));

        public static readonly DependencyProperty IsRequiredProperty = DependencyProperty.Register("IsRequired", typeof(bool), typeof(FieldDataModel),
            new PropertyMetadata(false, (d, e) => Forget(((FieldDataModel)d).Field.OnIsRequiredChanged((bool)e.OldValue, (bool)e.NewValue))));

        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).Field.OnLabelChanged((string)e.OldValue, (string)e.NewValue)));

        public static readonly DependencyProperty DisplayValueProperty = DependencyProperty.Register("DisplayValue", typeof(object), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => Forget(((FieldDataModel)d).Field.OnDisplayValueChanged(e.OldValue, e.NewValue))));

        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(object), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => Forget(((FieldDataModel)d).Field.OnSelectedValueChanged(e.OldValue, e.NewValue))));

        public static readonly DependencyProperty SelectionValuesProperty = DependencyProperty.Register("SelectionValues", typeof(RenvadexEnum[]), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnSelectionValuesChanged(e)));

        public static readonly DependencyProperty FilterProperty = DependencyProperty.Register("Filter", typeof(string), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnFilterChanged(e)));

        public static readonly DependencyProperty QualProperty = DependencyProperty.Register("Qual", typeof(string), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnQualChanged(e)));

        private static readonly DependencyProperty SelectedItemQualProperty = DependencyProperty.Register("SelectedItemQual", typeof(string), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnSelectedItemQualChanged(e)));

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnValueChanged(e)));

        private static readonly DependencyProperty DefaultValueProperty = DependencyProperty.Register("DefaultValue", typeof(object), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnDefaultValueChanged(e)));

        private static readonly DependencyProperty DefaultKeyProperty = DependencyProperty.Register("DefaultKey", typeof(object), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnDefaultKeyChanged(e)));

        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(FieldDataModel),
            new PropertyMetadata(null, (d, e) => ((FieldDataModel)d).OnSelectedItemChanged(e)));

        #endregion

        #region State

        public RenvadexProvider DataProvider { get; set; }
        public SuggestionsAdapter SuggestionsAdapter { get; private set; }

        /// <summary>
        /// Where the current value, selected item, default value and default key came from.
        /// </summary>
        private DataSourceType ValueSource { get; set; }
        private DataSourceType SelectedItemSource { get; set; }
        public DataSourceType DefaultValueSource { get; private set; }
        public DataSourceType DefaultKeySource { get; private set; }

        /// <summary>
        /// A default waits for the suggestions to load before it can select its item.
        /// </summary>
        public bool IsDefaultValueSelectionPending { get; set; }
        public bool IsDefaultKeySelectionPending { get; set; }
        public bool IsInvalidateQualPending { get; set; }
        public bool IsInvalidatingQual { get; set; }

        public string Qual { get; private set; }

        /// <summary>
        /// How the suggestions list takes a new result; a qual script may set it.
        /// </summary>
        public SourceUpdateType SourceUpdate { get; set; }

        public string FilterValue => Field._filter;

        public int MinInputLength => _minInputLength ?? DataProvider?.MinInputLength ?? 0;

        /// <summary>
        /// A provider without a search limit is read in full.
        /// </summary>
        public bool LimitSearch => (DataProvider?.SearchLimit ?? 0) > 0;

        /// <summary>
        /// The qual that fetches the item of the current value: the bound one, else the field's,
        /// else the provider's; a numbered placeholder takes the value, and without a value there
        /// is nothing to fetch.
        /// </summary>
        public string SelectedItemQual
        {
            get
            {
                var qual = _selectedItemQual ?? Field.CoreProperty?.SelectedItemQual ?? DataProvider?.SelectedItemQual;
                if (string.IsNullOrWhiteSpace(qual)) return null;
                if (!Regex.IsMatch(qual, @"\{[0-9]+\}")) return qual;
                return _value == null ? null : string.Format(qual, _value);
            }
        }

        /// <summary>
        /// The selected item stands for the current value, so it need not be fetched again.
        /// </summary>
        public bool IsSelectionValid => _selectedItem != null && SelectedItemSource != DataSourceType.Invalid && ValueSource == DataSourceType.Selection;

        #endregion

        #region Setters

        public static bool CompareUnboxedVales(object oldValue, object newValue) => Equals(oldValue, newValue);

        public DispatcherOperation InvokeAsync(Action action) => Dispatcher.InvokeAsync(action);

        private void Invoke(Action action)
        {
            if (Dispatcher.CheckAccess()) action();
            else Dispatcher.InvokeAsync(action);
        }

        /// <summary>
        /// Sets the value from any thread and keeps the property's binding.
        /// </summary>
        public void SafeSetCurrentValue(DependencyProperty property, object value)
        {
            Invoke(() =>
            {
                if (!CompareUnboxedVales(GetValue(property), value))
                    SetCurrentValue(property, value);
            });
        }

        public void SetValue(object value, DataSourceType source) => Invoke(() => AssignValue(Field.DataSourceValue(value), source));

        public void SetSelectedItem(object item, DataSourceType source) => Invoke(() => AssignSelectedItem(Field.DataSourceValue(item), source));

        /// <summary>
        /// InternalDefault restores the default of the field's definition (a value or a BINDING).
        /// </summary>
        public void SetDefaultValue(object value, DataSourceType source)
        {
            Invoke(() =>
            {
                DefaultValueSource = source;
                if (source == DataSourceType.InternalDefault)
                    Bind(DefaultValueProperty, Field.CoreProperty?.defaultValue);
                else
                    base.SetValue(DefaultValueProperty, Field.DataSourceValue(value));
            });
        }

        /// <summary>
        /// InternalDefaultKey restores the default key binding of the field's definition.
        /// </summary>
        public void SetDefaultKey(object value, DataSourceType source)
        {
            Invoke(() =>
            {
                DefaultKeySource = source;
                if (source == DataSourceType.InternalDefaultKey)
                {
                    var binding = Field.CoreProperty?.DefaultKeyBinding?.Trim();
                    if (string.IsNullOrEmpty(binding) || binding.StartsWith("BINDING") || binding.StartsWith("MULTIBINDING"))
                        Bind(DefaultKeyProperty, binding);
                    else
                        BindPath(DefaultKeyProperty, binding, false);
                }
                else
                    base.SetValue(DefaultKeyProperty, Field.DataSourceValue(value));
            });
        }

        private void AssignValue(object value, DataSourceType source)
        {
            ValueSource = source;
            _isAssigningValue = true;
            try
            {
                SetCurrentValue(ValueProperty, value);
            }
            finally
            {
                _isAssigningValue = false;
            }
        }

        private void AssignSelectedItem(object item, DataSourceType source)
        {
            // A qual that finds no item for the value leaves the selection unresolved.
            SelectedItemSource = item == null && source == DataSourceType.Qual && _value != null ? DataSourceType.Invalid : source;
            SetCurrentValue(SelectedItemProperty, item);
        }

        #endregion

        #region Bindings

        /// <summary>
        /// A path on the form, e.g. "Context.Summary".
        /// </summary>
        public void BindValue(string binding)
        {
            Invoke(() =>
            {
                ValueSource = DataSourceType.Binding;
                BindPath(ValueProperty, binding, false);
            });
        }

        /// <summary>
        /// The block of a BINDING(...) or MULTIBINDING(...) label.
        /// </summary>
        public void BindLabel(string label, bool multi) => Invoke(() => BindPath(LabelProperty, label, multi));

        public Task BindSelectedItemQual(string qual) => BindQual(qual, SelectedItemQualProperty);

        /// <summary>
        /// A qual may be literal, a BINDING/MULTIBINDING, or a PARSE(...) script that returns it.
        /// </summary>
        public async Task BindQual(string qual, DependencyProperty property = null)
        {
            property = property ?? QualProperty;
            if (qual?.TrimStart().StartsWith("PARSE") == true)
            {
                var result = await RunQualScript(qual).ConfigureAwait(false);
                Invoke(() => base.SetValue(property, result));
            }
            else Invoke(() => Bind(property, qual));
        }

        public void ClearBinding(DependencyProperty property) => BindingOperations.ClearBinding(this, property);

        /// <summary>
        /// "BINDING(path)" and "MULTIBINDING(format, path, ...)" bind to the form; any other text is
        /// the value itself, and blank text clears the property.
        /// </summary>
        private void Bind(DependencyProperty property, string expression)
        {
            expression = expression?.Trim();
            if (string.IsNullOrEmpty(expression))
                ClearValue(property);
            else if (expression.StartsWith("BINDING") || expression.StartsWith("MULTIBINDING"))
            {
                var parser = new TextParser(expression);
                parser.MoveTo('(');
                BindPath(property, parser.ExtractBlock('(', ')', out _, out _), expression.StartsWith("MULTIBINDING"));
            }
            else base.SetValue(property, expression);
        }

        /// <summary>
        /// One way: a value the field sets stays until the form's source changes. A multi binding
        /// takes a format first, e.g. "{0} ({1}), Context.Name, Context.Login".
        /// </summary>
        private void BindPath(DependencyProperty property, string path, bool multi)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                ClearValue(property);
                return;
            }

            BindingBase binding;
            if (multi)
            {
                var parts = path.Split(',').Select(p => p.Trim()).ToArray();
                var multiBinding = new MultiBinding { StringFormat = parts[0].Trim('"'), Mode = BindingMode.OneWay };
                foreach (var part in parts.Skip(1))
                    multiBinding.Bindings.Add(new Binding(part) { Source = Field.Form });
                binding = multiBinding;
            }
            else binding = new Binding(path.Trim()) { Source = Field.Form, Mode = BindingMode.OneWay };

            BindingOperations.SetBinding(this, property, binding);
        }

        /// <summary>
        /// Runs the script of a PARSE(...) qual on the field; the script may also set the drop down
        /// Mode, SourceUpdate and MinInputLength.
        /// </summary>
        private async Task<string> RunQualScript(string qual)
        {
            try
            {
                var parser = new TextParser(qual.Trim());
                parser.MoveTo('(');
                var body = parser.ExtractBlock('(', ')', out _, out _);

                ScriptRunner<string> runner;
                lock (RENVADEX.Script.Globals.BuildLock)
                {
                    if (!QualRunners.TryGetValue(body, out runner))
                    {
                        var options = ScriptOptions.Default
                            .AddReferences(typeof(DataSource).Assembly, typeof(ExpandoObject).Assembly, typeof(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException).Assembly, typeof(Enumerable).Assembly)
                            .AddImports("System", "System.Linq", "System.Dynamic", "RENVADEX.Script.Internal");
                        runner = CSharpScript.Create<string>(body, options, typeof(DynamicContext)).CreateDelegate();
                        QualRunners[body] = runner;
                    }
                }

                var form = Field.Form;
                var ct = form?.Cts.Token ?? CancellationToken.None;
                var context = new DynamicContext(ct, form?.ScriptAPIProvider, Field.FieldHeader, form, Field, form?.Context, null, null);
                var result = await runner(context, ct).ConfigureAwait(false);

                if (context.Mode != null)
                    await Field.Dispatcher.InvokeAsync(() => Field.SetDropDownDisplayMode(context.Mode));
                if (Enum.TryParse(context.SourceUpdate, true, out SourceUpdateType sourceUpdate))
                    SourceUpdate = sourceUpdate;
                if (context.MinInputLength > 0)
                    _minInputLength = context.MinInputLength;
                return result;
            }
            catch (OperationCanceledException) { }
            catch (Exception e)
            {
                Logger.Write(LogLevel.Warning, new PrivateInnerException($"{Field.FieldHeader} [Execution Error] Qual script failed with: {e.Message}", e));
            }
            return null;
        }

        #endregion

        #region Property changes

        private void OnValueChanged(DependencyPropertyChangedEventArgs e)
        {
            _value = e.NewValue;
            // A change that no setter made came through the binding.
            if (!_isAssigningValue) ValueSource = DataSourceType.Binding;
            Forget(Field.OnValueChanged(e.OldValue, e.NewValue));

            if (ValueSource != DataSourceType.Selection) SelectForValue();
        }

        private void OnSelectedItemChanged(DependencyPropertyChangedEventArgs e)
        {
            _selectedItem = e.NewValue;
            Forget(Field.OnSelectedItemChanged(e.OldValue, e.NewValue));

            try
            {
                SetCurrentValue(SelectedValueProperty, _selectedItem == null ? null : SelectionKey(_selectedItem));

                // A selection made for the value, or one that could not be resolved, leaves the
                // value alone; a cleared selection clears the value only when someone cleared it.
                if (SelectedItemSource == DataSourceType.Selection || SelectedItemSource == DataSourceType.Invalid) return;
                if (_selectedItem != null)
                    AssignValue(SelectionValue(_selectedItem), DataSourceType.Selection);
                else if (SelectedItemSource == DataSourceType.User || SelectedItemSource == DataSourceType.Current || SelectedItemSource == DataSourceType.External)
                    AssignValue(null, DataSourceType.Selection);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        private void OnSelectionValuesChanged(DependencyPropertyChangedEventArgs e)
        {
            _selectionValues = e.NewValue as RenvadexEnum[];
            Field.OnSelectionValuesChanged(e.OldValue as RenvadexEnum[], _selectionValues);
            SelectForValue();
        }

        private void OnFilterChanged(DependencyPropertyChangedEventArgs e)
        {
            Field.OnFilterChanged(e.OldValue as string, e.NewValue as string);
            // A qual with a placeholder takes the filter text, so the suggestions are read again.
            if (SuggestionsAdapter != null && Qual != null && Regex.IsMatch(Qual, @"\{[0-9]+\}"))
                InvalidateQual();
        }

        private void OnQualChanged(DependencyPropertyChangedEventArgs e)
        {
            Qual = e.NewValue as string;
            Forget(Field.OnQualChanged());
            InvalidateQual();
        }

        private void OnSelectedItemQualChanged(DependencyPropertyChangedEventArgs e)
        {
            _selectedItemQual = e.NewValue as string;
            // The current selection was made under the old qual.
            if (_selectedItem != null) SelectedItemSource = DataSourceType.Invalid;
            if (_isInitialized) SuggestionsAdapter?.InvalidateSelectedItemQual();
        }

        private void OnDefaultValueChanged(DependencyPropertyChangedEventArgs e)
        {
            _defaultValue = e.NewValue;
            Forget(Field.OnDefaultValueChanged(e.OldValue, e.NewValue));
            ApplyDefaultValue();
        }

        private void OnDefaultKeyChanged(DependencyPropertyChangedEventArgs e)
        {
            _defaultKey = e.NewValue;
            Forget(Field.OnDefaultKeyChanged(e.OldValue, e.NewValue));
            ApplyDefaultKey();
        }

        #endregion

        #region Selection and defaults

        /// <summary>
        /// The selection of the data type: ENUM fields keep the number, other fields the text.
        /// </summary>
        internal void UpdateSelectionValueBinding(string propertyName)
        {
            Invoke(() =>
            {
                try
                {
                    if (_selectedItem != null) SetCurrentValue(SelectedValueProperty, SelectionKey(_selectedItem));
                    SelectForValue();
                }
                catch (Exception e)
                {
                    Logger.Error(e);
                }
            });
        }

        private object SelectionKey(object item)
        {
            if (item is RenvadexEnum renvadexEnum)
                return Field.DataType == AR_DATA_TYPE.ENUM ? (object)renvadexEnum.ID : renvadexEnum.Value;
            return SuggestionsAdapter != null ? SuggestionsAdapter.GetKey(item) : item;
        }

        private object SelectionValue(object item) => SuggestionsAdapter == null || item is RenvadexEnum ? SelectionKey(item) : SuggestionsAdapter.GetValue(item);

        /// <summary>
        /// Selects the item of the current value: from the selection values by number or text, or
        /// through the provider's selected item qual.
        /// </summary>
        private void SelectForValue()
        {
            if (SuggestionsAdapter != null)
            {
                if (_value == null)
                {
                    if (_selectedItem != null) AssignSelectedItem(null, DataSourceType.Selection);
                }
                else if (_isInitialized && !IsSelectionValid)
                    SuggestionsAdapter.InvalidateSelectedItemQual();
            }
            else if (_selectionValues != null)
            {
                var text = Convert.ToString(_value, CultureInfo.InvariantCulture);
                var item = _value == null ? null : _selectionValues.FirstOrDefault(v => v != null && (string.Equals(v.strID, text) || string.Equals(v.Value, text)));
                if (!CompareUnboxedVales(item, _selectedItem))
                    AssignSelectedItem(item, DataSourceType.Selection);
            }
        }

        private static bool IsDefault(DataSourceType source) => source == DataSourceType.None || source == DataSourceType.DefaultValue || source == DataSourceType.DefaultKey
                                                                || source == DataSourceType.InternalDefault || source == DataSourceType.InternalDefaultKey;

        private bool IsSelectionDefaultable => _selectedItem == null || IsDefault(SelectedItemSource);

        private bool IsValueDefaultable => IsDefault(ValueSource) || (_value == null && ValueSource == DataSourceType.Binding);

        /// <summary>
        /// A default fills a value (or selection) that nothing else has set, and a default key
        /// goes before a default value; a provider field selects the matching suggestion, at once
        /// or when the suggestions have loaded.
        /// </summary>
        private void ApplyDefaultValue()
        {
            if (!_isInitialized || _defaultValue == null || _defaultKey != null) return;

            if (SuggestionsAdapter != null)
            {
                if (!IsSelectionDefaultable) return;
                IsDefaultValueSelectionPending = true;
                SuggestionsAdapter.TryMatchDefaultValue(Convert.ToString(_defaultValue, CultureInfo.InvariantCulture), false);
            }
            else if (IsValueDefaultable)
                AssignValue(_defaultValue, DataSourceType.DefaultValue);
        }

        private void ApplyDefaultKey()
        {
            if (!_isInitialized || _defaultKey == null) return;

            if (SuggestionsAdapter != null)
            {
                if (!IsSelectionDefaultable) return;
                IsDefaultKeySelectionPending = true;
                SuggestionsAdapter.TryMatchKey(_defaultKey);
            }
            else if (IsValueDefaultable)
                AssignValue(_defaultKey, DataSourceType.DefaultKey);
        }

        /// <summary>
        /// Called when the suggestions have loaded: pending defaults select their item now.
        /// </summary>
        private void OnSuggestionsPublished(bool success, bool replaced)
        {
            if (!success || SuggestionsAdapter == null || !IsSelectionDefaultable) return;

            if (_defaultKey != null)
            {
                if (IsDefaultKeySelectionPending) SuggestionsAdapter.TryMatchKey(_defaultKey);
            }
            else if (IsDefaultValueSelectionPending && _defaultValue != null)
                SuggestionsAdapter.TryMatchDefaultValue(Convert.ToString(_defaultValue, CultureInfo.InvariantCulture), true);
        }

        /// <summary>
        /// Reads the suggestions for the current qual; a read-only or not yet initialised field
        /// keeps it pending.
        /// </summary>
        public void InvalidateQual()
        {
            if (SuggestionsAdapter == null) return;
            if (!_isInitialized || Field.IsReadOnly)
            {
                IsInvalidateQualPending = true;
                return;
            }
            SuggestionsAdapter.InvalidateQual(OnSuggestionsPublished);
        }

        public void CreateSuggestionsAdapter() => SuggestionsAdapter = new SuggestionsAdapter(Field, this);

        public void DestroySuggestionsAdapter()
        {
            SuggestionsAdapter?.CancelAll();
            SuggestionsAdapter = null;
            IsDefaultValueSelectionPending = IsDefaultKeySelectionPending = IsInvalidateQualPending = IsInvalidatingQual = false;
            SourceUpdate = SourceUpdateType.None;
            _minInputLength = null;
        }

        #endregion

        /// <summary>
        /// Once every field of the form is in place: the definition's defaults are bound (they may
        /// name other fields), pending defaults and quals run, and a value set before the provider
        /// gets its item.
        /// </summary>
        internal void PostInit()
        {
            Invoke(() =>
            {
                _isInitialized = true;

                if (DefaultKeySource == DataSourceType.None && !string.IsNullOrWhiteSpace(Field.CoreProperty?.DefaultKeyBinding))
                    SetDefaultKey(DataSource.Reset, DataSourceType.InternalDefaultKey);
                if (DefaultValueSource == DataSourceType.None && !string.IsNullOrWhiteSpace(Field.CoreProperty?.defaultValue))
                    SetDefaultValue(DataSource.Reset, DataSourceType.InternalDefault);
                ApplyDefaultKey();
                ApplyDefaultValue();

                if (SuggestionsAdapter != null)
                {
                    if (IsInvalidateQualPending) InvalidateQual();
                    if (_value != null && !IsSelectionValid) SuggestionsAdapter.InvalidateSelectedItemQual();
                }
                else SelectForValue();
            });
        }

        internal void Cleanup()
        {
            Invoke(() =>
            {
                DestroySuggestionsAdapter();
                BindingOperations.ClearAllBindings(this);
            });
        }

        private static void Forget(Task task) => task?.ContinueWith(t => Logger.Error(t.Exception), TaskContinuationOptions.OnlyOnFaulted);
    }
}
