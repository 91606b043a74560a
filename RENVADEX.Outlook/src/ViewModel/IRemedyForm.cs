/*
 * Defines the contract for a form view model: cancellation and task control, a scripting API, a
 * collection of fields reachable by name, readiness and editing state, and client script
 * invocation. Callers can read, replace, add, remove or test fields by name through the indexer
 * and the Add, Remove and Contains members.
 */
using RENVADEX.Core;
using RENVADEX.Core.Utilities.Script;
using SettingsTypes;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace RENVADEX.Outlook.ViewModel
{
    public interface IRemedyForm
    {
        CancellationTokenSource Cts { get; }
        CoreScriptingAPI ScriptAPIProvider { get; }
        void CancelAllTasks();
        List<object> TraceFieldList { get; }
        /// <summary>
        /// Exposed as a delegate, so each invocation can return the handle current at that moment
        /// rather than one captured earlier.
        /// </summary>
        Func<IntPtr> GetHandle { get; }
        string ViewName { get; }
        string TicketType { get; }
        object Token { get; }

        FieldViewModel this[string Name] { get; set; }
        void Add(FieldViewModel field);
        void Remove(FieldViewModel field);
        bool Contains(string Name);
        Shared.Collections.PassthruDictionary<string, FieldViewModel> Fields { get; }
        RenvadexProvider[] Providers { get; }

        bool IsReady { get; }
        /// <summary>
        /// Settable, unlike IsReady, which implementers derive themselves.
        /// </summary>
        bool IsLoaded { get; set; }

        void UpdateFieldValidationStatus(FieldViewModel field, List<UI.Error.FieldErrorType> errors);

        bool IsEditing { get; }
        object Context { get; set; }

        /// <summary>
        /// fieldId, scriptName and data default to null; callers can await the returned task.
        /// </summary>
        Task InvokeClientScript(string type, object target, int? fieldId = null, string scriptName = null, object data = null);
    }
}
