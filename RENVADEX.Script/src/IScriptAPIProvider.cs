/*
 * Declares the host services that script contexts call: logging, message display, search, command
 * refresh, and async script runs, web service calls and builds. The generic methods take the
 * context typed as its own derived class, and the async ones also take the context's cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RENVADEX.Script {
    public interface IScriptAPIProvider {
        string ClientLocale { get; }
        Task<object> RunClientScriptAsync<T>(T context, string scriptName, CancellationToken ct) where T : BaseContext<T>;
        Task<object> CallWebServiceAsync<T>(T context, string serviceName, string methodName, CancellationToken ct, params object[] args) where T : BaseContext<T>;
        Task<string> Build<T>(T context, string form, string exp, CancellationToken ct) where T : BaseContext<T>;
        void Log(string level, object msg);
        void ShowError<T>(T context, string level, object msg, string id, bool showHearder) where T : BaseContext<T>;
        void ShowErrorDialog<T>(T context, string level, object msg, bool showHearder) where T : BaseContext<T>;
        void RaiseCanExecuteChanged();
        void Search(object source, string name, string expression, string scope);
    }
}
