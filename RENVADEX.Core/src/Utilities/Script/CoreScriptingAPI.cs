/*
 * Gives client scripts their runtime services. BuildScripts compiles each ClientScript into
 * delegates stored on the script itself. The RunClientScriptAsync overloads compile on first use
 * and then invoke the stored delegate. Message boxes and command requery go through the dispatcher
 * captured at construction. Errors and searches go through the default MVVM Light messenger, with
 * the owner, or this instance, as sender.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using RENVADEX.Core.SOAP;
using RENVADEX.Error;
using RENVADEX.Script;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Messaging;
using RENVADEX.Shared.Utilities.Logging;

namespace RENVADEX.Core.Utilities.Script
{
    /// <summary>
    /// What the client scripts reach through their context: other scripts of the same list, the
    /// server's web services and qualifications, the log, error messages, and searches. Searches go
    /// out as "Search" notifications under the owner's token.
    /// </summary>
    public class CoreScriptingAPI : IScriptAPIProvider
    {
        /// <summary>
        /// Dispatcher.CurrentDispatcher gives the dispatcher of the thread that constructs the
        /// instance, so message boxes and requery calls run on that thread.
        /// </summary>
        private readonly Dispatcher _dispatcher = Dispatcher.CurrentDispatcher;
        private readonly object _owner;
        private readonly List<ClientScript> _scripts;
        private readonly object _token;

        /// <summary>
        /// With this constructor _scripts is null, so the named RunClientScriptAsync throws
        /// ArgumentException for any name. Errors and searches are then sent with this instance as
        /// sender and without a token.
        /// </summary>
        public CoreScriptingAPI(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            Server = server;
            CredentialProxy = credentialProxy;
        }

        /// <summary>
        /// The script list is kept by reference, so scripts the owner adds later are found too.
        /// </summary>
        public CoreScriptingAPI(RENVADEXServer server, GetCredentialProxy credentialProxy, object owner, ref List<ClientScript> scripts, object token)
            : this(server, credentialProxy)
        {
            _owner = owner;
            _scripts = scripts;
            _token = token;
        }

        public RENVADEXServer Server { get; set; }

        public GetCredentialProxy CredentialProxy { get; set; }

        public string ClientLocale => CultureInfo.CurrentUICulture.Name;

        /// <summary>
        /// Compiles the body of each script, and its CanExecute part, against ScriptingContext.
        /// A script that fails to compile is reported and left without a runner.
        /// </summary>
        public static void BuildScripts(IEnumerable<ClientScript> scripts, Action<Exception> onError)
        {
            var opts = ScriptOptions.Default
                .AddReferences(typeof(RENVADEX.Script.Internal.DataSource).Assembly)
                .AddReferences(typeof(ExpandoObject).Assembly)
                .AddReferences(typeof(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException).Assembly)
                .AddReferences(typeof(System.Runtime.CompilerServices.DynamicAttribute).Assembly)
                .AddReferences(typeof(Enumerable).Assembly)
                .AddImports("System")
                .AddImports("System.Linq")
                .AddImports("System.Dynamic")
                .AddImports("RENVADEX.Script.Internal");

            // Compilation runs under the shared Globals.BuildLock, so builds made through this
            // method run one at a time.
            lock (RENVADEX.Script.Globals.BuildLock)
            {
                foreach (var script in scripts)
                {
                    try
                    {
                        // Only missing runners are built, so a second call on the same list skips
                        // scripts already compiled. An empty or whitespace body leaves Runner
                        // null, and the run methods turn that into a null result.
                        if (script.Runner == null && !string.IsNullOrWhiteSpace(script.Script))
                            script.Runner = CSharpScript.Create<object>(script.Script, opts, typeof(ScriptingContext)).CreateDelegate();
                        if (script.CanExecuteRunner == null && !string.IsNullOrWhiteSpace(script.CanExecuteScript))
                            script.CanExecuteRunner = CSharpScript.Create<bool>(script.CanExecuteScript, opts, typeof(ScriptingContext)).CreateDelegate();
                    }
                    catch (Exception ex)
                    {
                        // The loop goes on to the next script after the error is reported. A
                        // failure in the body also skips that script's CanExecute part, since both
                        // share one try.
                        onError?.Invoke(new PrivateInnerException($"[Script Error] Unable to compile client script '{script.ScriptName}'", ex));
                    }
                }
            }
        }

        public async Task<object> RunClientScriptAsync(ClientScript script, ScriptingContext context, CancellationToken ct)
        {
            // The handler rethrows, so a compile failure reaches the caller as the
            // PrivateInnerException instead of a null result.
            if (script.Runner == null)
                BuildScripts(new[] { script }, ex => throw ex);
            return script.Runner == null ? null : await script.Runner(context, ct).ConfigureAwait(false);
        }

        public async Task<object> RunClientScriptAsync<T>(T context, string scriptName, CancellationToken ct) where T : BaseContext<T>
        {
            // The name match is exact and case-sensitive; with duplicate names the first script in
            // the list wins.
            var script = _scripts?.FirstOrDefault(s => s.ScriptName == scriptName);
            if (script == null)
                throw new ArgumentException($"Client script '{scriptName}' not found", nameof(scriptName));
            if (script.Runner == null)
                BuildScripts(new[] { script }, ex => throw ex);
            return script.Runner == null ? null : await script.Runner(context, ct).ConfigureAwait(false);
        }

        public async Task<object> CallWebServiceAsync<T>(T context, string serviceName, string methodName, CancellationToken ct, params object[] args) where T : BaseContext<T>
        {
            // InvokeWebService runs on the thread pool. The token only keeps it from starting; it
            // does not stop a call already running.
            return await System.Threading.Tasks.Task.Run(() => Server.InvokeWebService(CredentialProxy, serviceName, methodName, args), ct).ConfigureAwait(false);
        }

        public async Task<string> Build<T>(T context, string form, string exp, CancellationToken ct) where T : BaseContext<T>
        {
            return await Server.ServiceProvider.Build(Server, CredentialProxy, form, exp).ConfigureAwait(false);
        }

        public void Log(string level, object msg)
        {
            var logLevel = ParseLevel(level);
            if (msg is Exception ex)
                Logger.Write(logLevel, ex);
            else
                Logger.Write(logLevel, msg?.ToString());
        }

        /// <summary>
        /// Shows the message in the error list of the script's form.
        /// </summary>
        public void ShowError<T>(T context, string level, object msg, string id, bool showHearder) where T : BaseContext<T>
        {
            // A message that is not an exception is wrapped in a plain Exception carrying its
            // text. A null message gives an Exception with the default message.
            var ex = msg as Exception ?? new Exception(msg?.ToString());
            Messenger.Default.Send(new ErrorMessage(_owner ?? this, context.Form, ex, id, ParseErrorLevel(level), showHearder, context));
        }

        public void ShowErrorDialog<T>(T context, string level, object msg, bool showHearder) where T : BaseContext<T>
        {
            // Error gives the error icon, Warning the warning icon, and any other level the
            // information icon.
            var icon = ParseErrorLevel(level) == ErrorLevels.Error ? MessageBoxImage.Error : ParseErrorLevel(level) == ErrorLevels.Warning ? MessageBoxImage.Warning : MessageBoxImage.Information;
            // Invoke blocks the script's thread until the user closes the box. The caption is the
            // context's ErrorContext, or the level text if that is null, and empty when
            // showHearder is false.
            _dispatcher.Invoke(() => MessageBox.Show(msg?.ToString(), showHearder ? context.ErrorContext ?? level : string.Empty, MessageBoxButton.OK, icon));
        }

        public void RaiseCanExecuteChanged()
        {
            // BeginInvoke queues the requery without waiting, so a script on another thread
            // continues at once.
            _dispatcher.BeginInvoke((Action)CommandManager.InvalidateRequerySuggested);
        }

        public void Search(object source, string name, string expression, string scope)
        {
            var message = new NotificationMessage<SearchData>(_owner ?? this, new SearchData(source, name, expression, scope), "Search");
            // With a token, only recipients registered for that token get the search. Without one,
            // it goes to recipients registered with no token.
            if (_token != null)
                Messenger.Default.Send(message, _token);
            else
                Messenger.Default.Send(message);
        }

        private static LogLevel ParseLevel(string level)
        {
            // Matching is case-insensitive, and a null or unknown name falls back to Error.
            // Enum.TryParse also accepts numeric text, so "2" yields the value 2 even if no member
            // has it.
            return Enum.TryParse(level, true, out LogLevel logLevel) ? logLevel : LogLevel.Error;
        }

        private static ErrorLevels ParseErrorLevel(string level)
        {
            return Enum.TryParse(level, true, out ErrorLevels errorLevel) ? errorLevel : ErrorLevels.Error;
        }
    }
}
