/*
 * Base for script contexts, giving scripts a shared set of properties and upper-case helper
 * methods that forward to an IScriptAPIProvider. The type parameter is the derived class itself,
 * so each helper passes `this as T` to the provider's generic methods and the host receives the
 * concrete context. The cancellation token stored at construction is handed to every async
 * provider call.
 */
using RENVADEX.Script.Internal;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace RENVADEX.Script {

    public abstract class BaseContext<T> where T : BaseContext<T> {

        protected CancellationToken ct;

        protected readonly IScriptAPIProvider APIProvider;
        protected BaseContext(CancellationToken ct, IScriptAPIProvider scriptAPIProvider) {
            this.ct = ct;
            // A null provider throws here, before ClientLocale is read on the next line;
            // ClientLocale is copied once, so later changes on the provider are not reflected.
            APIProvider = scriptAPIProvider ?? throw new ArgumentNullException("scriptAPIProvider", "Invalid Scripting API Context");

            ClientLocale = scriptAPIProvider.ClientLocale;
        }

        public object Source { get; set; }
        public object Target { get; set; }

        /// <summary>
        /// target, request and Request are all read-only aliases of Target.
        /// </summary>
        public object target => Target;

        public object request => Target;
        public object Request => Target;
        public string ContentForm { get; set; }
        public string ContentType { get; set; }

        public string ErrorContext;

        public object Form;

        public object Parameter { get; set; }

        public string Interaction { get; set; }

        public string ClientLocale { get; set; }

        public bool? Cancel { get; set; }
        public bool? Handled { get; set; }

        /// <summary>
        /// Local time truncated to whole seconds, e.g. 10:15:42.870 becomes 10:15:42.
        /// </summary>
        public DateTime TIMESTAMP => DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Local).Truncate(TimeSpan.FromSeconds(1));

        public DateTime DATE(DateTime date) {
            // SpecifyKind only relabels the kind, so a UTC value keeps its clock reading and is
            // not converted to local time.
            return DateTime.SpecifyKind(date, DateTimeKind.Local).Truncate(TimeSpan.FromSeconds(1));
        }
        public void LOG(object msg) {
            // The single-argument overload always logs at level "Error".
            APIProvider.Log("Error", msg);
        }

        public void LOG(string level, object msg) {
            APIProvider.Log(level, msg);
        }


        public void MESSAGE(string level, object msg, string id = null, bool showHearder = false) {
            APIProvider.ShowError(this as T, level, msg, id, showHearder);
        }

        public void SHOWERROR(string level, object msg, bool showHearder = false) {
            APIProvider.ShowErrorDialog(this as T, level, msg, showHearder);
        }

        public void RAISECANEXECUTECHANGED() {
            APIProvider.RaiseCanExecuteChanged();
        }

        public void NAVIGATE(string name, string expression, string scope) {
            APIProvider.Search(this.Source, name, expression, scope);
        }
        public async System.Threading.Tasks.Task CALL(string scriptName) {
            // The object result of the script run is awaited and discarded.
            await APIProvider.RunClientScriptAsync(this as T, scriptName, ct).ConfigureAwait(false);
        }
        public async Task<object> SERVICE(string serviceName, string methodName, params object[] args) {
            return await APIProvider.CallWebServiceAsync(this as T, serviceName, methodName, ct, args).ConfigureAwait(false);
        }
        public async Task<object> SERVICE(string serviceName, string methodName, Action<object> request) {
            // The action is passed as the single element of the provider's params args array.
            return await APIProvider.CallWebServiceAsync(this as T, serviceName, methodName, ct, request).ConfigureAwait(false);
        }

        public abstract object field { get; }
        public abstract object Field { get; }
    }
}
