/*
 * Script context built around a form, a field, raw values and either a data context or named
 * getters. The constructor routes its context argument: a Getter is registered in a locked
 * dictionary, anything else becomes DataContext, whose IRenvadexEnum view backs the entry
 * properties. Values holds string copies of the raw values kept in DynValues. Scripts read getters
 * by key through Get, and BUILD forwards to the provider with this context and its cancellation
 * token.
 */
using RENVADEX.Script.Internal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace RENVADEX.Script {
    /// <summary>
    /// Pairs a key with a value-producing function; passed as the constructor's context argument,
    /// it becomes one registered getter.
    /// </summary>
    public class Getter {
        internal string Key { get; set; }
        internal Func<object> GetFunc { get; set; }

        public Getter(string key, Func<object> getfunc) {
            this.Key = key;
            this.GetFunc = getfunc;
        }
    }
    public class DynamicContext : BaseContext<DynamicContext> {


        public DynamicContext(CancellationToken ct, IScriptAPIProvider scriptAPIProvider, string errorContext, object form, object field, object context, object[] values, object target) : base(ct, scriptAPIProvider) {
            this.ErrorContext = errorContext;
            this.ct = ct;
            this.Form = form;
            this._field = field;
            // A Getter context leaves DataContext null, so every entry property returns null, an
            // empty string or false.
            if (context is Getter) {
                AddGetter((Getter)context);
            }
            else {
                this.DataContext = context;
            }
            // Each non-null value is converted with Convert.ToString while nulls stay null, e.g.
            // {5, null} gives {"5", null}; a null array leaves Values null.
            this.Values = values != null ? values.Select(v => { return v != null ? Convert.ToString(v) : null; }).ToArray() : null;
            DynValues = values;
            this.Target = target;
        }

        public object FieldList => Form;

        readonly object _gettersLock = new object();
        private Dictionary<string, Func<object>> Getters = new Dictionary<string, Func<object>>();
        private void AddGetter(Getter getter) {
            AddGetter(getter.Key, getter.GetFunc);
        }
        public void AddGetter(string key, Func<object> getter) {
            lock (_gettersLock) {
                // A blank key or null getter is ignored without error.
                if (string.IsNullOrWhiteSpace(key) || getter == null) {
                    return;
                }
                // An existing key is replaced, so the last registration wins.
                if (Getters.ContainsKey(key)) {
                    Getters.Remove(key);
                }
                Getters.Add(key, getter);
            }
        }
        object _context = null;
        public object DataContext {
            get { return _context; }
            set {
                _context = value;
                // Also caches the value as IRenvadexEnum; a value not implementing it clears the
                // cached entry, and all entry properties return null or false.
                _renvadexEnum = value as IRenvadexEnum;
            }
        }

        public object Get(string key) {
            lock (_gettersLock) {
                // The getter runs while the lock is held; a missing key yields null.
                if (Getters.TryGetValue(key, out Func<object> getter)) {
                    return getter?.Invoke();
                }
                return null;
            }
        }
        public string GetString(string key) {
            // A non-string result gives null rather than a converted string.
            return Get(key) as string;
        }
        public string[] Values { get; set; }

        public object[] DynValues {
            get; set;
        }

        /// <summary>
        /// input 最小長度
        /// </summary>
        public int MinInputLength {
            get {
                return _minInputLength;
            }
            set {
                // Negative values are ignored, leaving both the length and the flag unchanged; the
                // flag tells an explicit 0 apart from the default 0.
                if (value >= 0) {
                    _minInputLength = value;
                    _minInputLengthSpecified = true;
                }
            }
        }
        internal int _minInputLength;
        internal bool _minInputLengthSpecified;

        public string Mode { get; set; }

        public string SourceUpdate { get; set; }

        public object _field;

        public override object field => _field;

        public override object Field => _field;

        IRenvadexEnum _renvadexEnum = null;

        public string Group {
            get {
                return _renvadexEnum?.Group;
            }
        }
        public string ID {
            get {
                // Convert.ToString turns a missing entry's null into an empty string, so ID,
                // SortOrder and Selection_Field_Value return "" where the string members return
                // null.
                return Convert.ToString(_renvadexEnum?.ID);
            }
        }
        public string Label {
            get {
                return _renvadexEnum?.Label;
            }
        }
        public string Locale {
            get {
                return _renvadexEnum?.Locale;
            }
        }
        public string SortOrder {
            get {
                return Convert.ToString(_renvadexEnum?.SortOrder);
            }
        }
        public string strID {
            get {
                return _renvadexEnum?.strID;
            }
        }
        public string Value {
            get {
                return _renvadexEnum?.Value;
            }
        }

        public string Selection_Field_Value {
            get {
                return Convert.ToString(_renvadexEnum?.Selection_Field_Value);
            }
        }
        public string Character_Field_Value {
            get {
                return _renvadexEnum?.Character_Field_Value;
            }
        }


        public bool Menu_Visible {
            get {
                return _renvadexEnum?.Menu_Visible ?? false;
            }
        }

        public async Task<object> BUILD(string formName, string exp) {
            return await APIProvider.Build(this, formName, exp, ct).ConfigureAwait(false);
        }
    }

}
