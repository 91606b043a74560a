/*
 * Turns search input into qualification strings through an ARQualBuilder and, for free-text
 * searches, wraps them in RenvadexQuery objects with paging bounds. Each public Build overload
 * follows the same path: obtain a scope-down qualification, build the search-specific clauses, and
 * combine them with AND. The scope-down comes from the optional OBOScopeDown delegate when no form
 * or the overview console form is targeted, and from the form's provider via GetScopeDown
 * otherwise. Provider qualifications prefixed with PARSE are compiled once as C# scripts, cached
 * by provider name in a static dictionary under a shared build lock, and then executed to produce
 * the qualification text.
 */
using RENVADEX.Core.SOAP;
using RENVADEX.Core.Utilities.Script;
using RENVADEX.Script;
using RENVADEX.Shared;
using RENVADEX.Shared.Exceptions;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Resources;
using RENVADEX.Shared.Utilities.Logging;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace RENVADEX.Core.DORVIMEX.AR
{
    /// <summary>
    /// Holds no state of its own beyond the builder and the optional delegate, so one instance can
    /// serve many Build calls; the script runner cache below is static and shared by every
    /// instance.
    /// </summary>
    internal class QualBuilderService
    {
        /// <summary>
        /// Builder used for every clause; all query text in this class is produced through its
        /// QualEquals, QualLike, EndWith, Qual, AND and OR helpers.
        /// </summary>
        private ARQualBuilder QualBuilder;

        /// <summary>
        /// Optional source of the scope-down clause for form-less and overview-console searches;
        /// when it is set, the ServiceRequest branch of the expression Build is skipped entirely.
        /// </summary>
        internal Func<GetCredentialProxy, Task<string>> OBOScopeDown { get; set; }

        public QualBuilderService(ARQualBuilder builder)
        {
            QualBuilder = builder;
        }

        /// <summary>
        /// Returns one clause on field "2" for a single submitter value, or null for a null value.
        /// A string containing '%' is treated as a pattern, so "ab%" gives a Like clause while
        /// "abc" or any non-string value gives an equality clause.
        /// </summary>
        private string Query_Submitter(object Submitter)
        {
            if (Submitter == null)
            {
                return null;
            }
            else
            {
                bool isLike = false;
                if (Submitter is string)
                {
                    isLike = ((string)Submitter).Contains('%');
                }

                if (!isLike)
                {
                    return QualBuilder.QualEquals("2", Submitter);
                }
                else
                {
                    return QualBuilder.QualLike("2", Submitter);
                }
            }
        }

        /// <summary>
        /// Builds the clause for one assignee on field "4", choosing Like or equality by the same
        /// '%' rule as Query_Submitter. With showUnassigned set, the match is widened with OR to
        /// records whose field "4" is NULL and that belong to one of supportGroupIDs;
        /// Query_Assigned_Groups yields null when that list is null or empty, and that null is
        /// passed as the second operand of AND.
        /// </summary>
        private string Query_Assignee(object Assignee, bool showUnassigned, IEnumerable<string> supportGroupIDs)
        {
            if (Assignee == null)
            {
                return null;
            }
            else
            {
                bool isLike = false;
                if (Assignee is string)
                {
                    isLike = ((string)Assignee).Contains('%');
                }

                if (!showUnassigned)
                {
                    if (!isLike)
                    {
                        return QualBuilder.QualEquals("4", Assignee);
                    }
                    else
                    {
                        return QualBuilder.QualLike("4", Assignee);
                    }
                }
                else
                {
                    return QualBuilder.OR(
                        (isLike ? QualBuilder.QualLike("4", Assignee) : QualBuilder.QualEquals("4", Assignee)),
                        QualBuilder.AND(QualBuilder.QualEquals("4", Keywords.NULL), Query_Assigned_Groups(supportGroupIDs))
                        );
                }
            }
        }

        /// <summary>
        /// Same pattern as Query_Submitter, applied to field "1000000716".
        /// </summary>
        private string Query_Manager(object Manager)
        {
            if (Manager == null)
            {
                return null;
            }
            else
            {
                bool isLike = false;
                if (Manager is string)
                {
                    isLike = ((string)Manager).Contains('%');
                }

                if (!isLike)
                {
                    return QualBuilder.QualEquals("1000000716", Manager);
                }
                else
                {
                    return QualBuilder.QualLike("1000000716", Manager);
                }
            }
        }

        /// <summary>
        /// Builds an OR across every plain status and one time-limited block. Time-limited statuses
        /// only match when field "6" is on or after today moved back timeLimitedStatusLenght
        /// months; with a value of 3 the cutoff is the date three months before today, written as
        /// MM/dd/yyyy with en-US formatting so the layout does not depend on the server culture.
        /// </summary>
        private string Query_Status(IEnumerable<object> statusList, IEnumerable<object> timeLimitedStatusList, int timeLimitedStatusLenght)
        {
            var timeLimited = QualBuilder.OR(timeLimitedStatusList.Select(s => QualBuilder.QualEquals("301569500", s)).ToArray());
            // An empty or whitespace result means no time-limited statuses were supplied, so no
            // date restriction is added.
            if (!string.IsNullOrWhiteSpace(timeLimited))
            {
                timeLimited = QualBuilder.AND(
                    QualBuilder.MoreThanOrEquals("6", DateTime.Today.AddMonths(-timeLimitedStatusLenght).ToString("MM/dd/yyyy", new CultureInfo("en-US"))),
                    timeLimited
                    );
            }

            // Plain statuses carry no date limit; the time-limited block, even when empty, is
            // appended as one more OR operand.
            var enums = statusList.Select(s => QualBuilder.QualEquals("301569500", s)).ToList();
            enums.Add(timeLimited);

            return QualBuilder.OR(enums.ToArray());
        }

        /// <summary>
        /// Returns an OR of equality clauses on field "1000000079", one per group ID, or null when
        /// no IDs are supplied.
        /// </summary>
        private string Query_Assigned_Groups(IEnumerable<string> supportGroupIDs)
        {
            if (supportGroupIDs != null && supportGroupIDs.Any())
            {
                return QualBuilder.OR(supportGroupIDs.Select(g => QualBuilder.QualEquals("1000000079", g)).ToArray());
            }
            return null;
        }

        /// <summary>
        /// Same as Query_Assigned_Groups but on field "1000000427".
        /// </summary>
        private string Query_Managed_Groups(IEnumerable<string> supportGroupIDs)
        {
            if (supportGroupIDs != null && supportGroupIDs.Any())
            {
                return QualBuilder.OR(supportGroupIDs.Select(g => QualBuilder.QualEquals("1000000427", g)).ToArray());
            }
            return null;
        }

        /// <summary>
        /// Combines every populated part of a structured IQuery into a single AND qualification;
        /// each part evaluates to null when its input is null or its selection flag is off.
        /// </summary>
        public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, IQuery query)
        {
            string scopeDown = null;
            // A null form or the overview console form takes its scope-down from OBOScopeDown; the
            // null-conditional call skips the delegate when unset and GetValueOrDefault is relied
            // on to make the null task awaitable. Any other form reads its provider, bypassing the
            // cache, and resolves that provider's own qualification.
            if (query.Form == null || query.Form == "MSO:Union_OverviewConsole")
            {
                scopeDown = await (OBOScopeDown?.Invoke(credentialProxy)).GetValueOrDefault();
            }
            else
            {
                var provider = await server.GetDataProvider(credentialProxy, query.Form, ignoreCache: true);
                scopeDown = await GetScopeDown(server, credentialProxy, provider);
            }

            // Checked status groups are split by IsTimeLimited, and each side's Status collections
            // are flattened and de-duplicated, so a status present in two checked plain groups
            // appears once. The search-field lookup inside the raw-search part is awaited only
            // when SearchQual is non-null, because the conditional operator evaluates just one
            // branch.
            return QualBuilder.AND(
                //Ticket Type
                (query.TicketTypes != null ?
                    QualBuilder.OR(query.TicketTypes.Select(T => QualBuilder.QualEquals("230000009", T)).ToArray())
                : null),
                //Status
                (query.StatusGroups != null ?
                    Query_Status((from g in query.StatusGroups where g.IsChecked && !g.IsTimeLimited select g.Status).SelectMany(g => g).Distinct(),
                                 (from g in query.StatusGroups where g.IsChecked && g.IsTimeLimited select g.Status).SelectMany(g => g).Distinct(),
                                 query.TimeLimitedStatusLenght)
                : null),
                //My Support Groups
                (query.AssignedToMySelectedGroups ? Query_Assigned_Groups(query.AssignedToGroups) : null),
                //My Managed Groups
                (query.ManagedByMySelectedGroups ? Query_Managed_Groups(query.ManagedByGroups) : null),
                //Submitter
                (query.Submitters != null ? QualBuilder.OR(query.Submitters.Select(S => Query_Submitter(S)).ToArray()) : null),
                //Assignee
                (query.Assignees != null ? QualBuilder.OR(query.Assignees.Select(A => Query_Assignee(A, query.ShowUnassigned, query.AssignedToGroups)).ToArray()) : null),
                //Manager
                (query.Managers != null ? QualBuilder.OR(query.Managers.Select(M => Query_Manager(M)).ToArray()) : null),
                //Raw Search
                (query.SearchQual != null ? QualBuilder.CompileQual(query.SearchQual, await server.GetSearchFieldsAsync(credentialProxy, query.Form).ConfigureAwait(false)) : null),
                //Scope Down
                (scopeDown)
                );
        }

        /// <summary>
        /// Resolves a free-text expression into a paged RenvadexQuery. The expression is tested
        /// against each record type in a fixed order and the first type whose IsValid accepts it
        /// wins, after a permission check that throws OperationCanceledException for users lacking
        /// the matching flag. Text matching no type falls through to an exact ID, an ID-suffix
        /// search or a compiled qualification.
        /// </summary>
        public async Task<RenvadexQuery<T>> Build<T>(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string name, string expression, int startRecord = 0) where T : QueryViewBase<T>
        {
            expression = expression.Trim();
            // With startRecord 50 and PageSize 25, start is 50 and end is 75.
            var start = startRecord;
            var end = startRecord + server.PageSize;

            RenvadexProvider provider = null;

            // The provider is looked up only when a form is named; otherwise every query below
            // carries a null provider.
            if (form != null)
            {
                provider = await server.GetDataProvider(credentialProxy, form, ignoreCache: true);
            }

            if (server.Incident.IsValid(expression))
            {
                // Comparing with == true means only an explicit true grants access.
                if (!(server.CurrentUser.IsIncidentViewer == true))
                {
                    throw new OperationCanceledException(ErrorMessages.UnauthorizedAccessMessage);
                }
                // Resolve rewrites the expression into the value to search for and reports through
                // isLike whether it must be matched as a pattern, which selects LikeOperator over
                // EqualOperator on field "1000000161".
                expression = server.Incident.Resolve(expression, out bool isLike);
                return new RenvadexQuery<T>(name, QualBuilder.Qual("1000000161", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression), "Incident", start, end, provider);
            }
            else if (server.Task.IsValid(expression))
            {
                if (!(server.CurrentUser.IsSupportStaff == true))
                {
                    throw new OperationCanceledException(ErrorMessages.UnauthorizedAccessMessage);
                }
                expression = server.Task.Resolve(expression, out bool isLike);
                // A pattern result is searched on the ID field with type "Unknown", while an exact
                // result passes the resolved expression itself as the query text with type "Task".
                if (isLike)
                {
                    return new RenvadexQuery<T>(name, QualBuilder.QualEquals("ID", expression), "Unknown", start, end, provider);
                }
                else
                {
                    return new RenvadexQuery<T>(name, expression, "Task", start, end, provider);
                }
            }
            else if (server.Change.IsValid(expression))
            {
                if (!(server.CurrentUser.IsChangeViewer == true))
                {
                    throw new OperationCanceledException(ErrorMessages.UnauthorizedAccessMessage);
                }
                expression = server.Change.Resolve(expression, out bool isLike);
                return new RenvadexQuery<T>(name, QualBuilder.Qual("1000000182", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression), "Change", start, end, provider);
            }
            else if (server.Problem.IsValid(expression))
            {
                if (!(server.CurrentUser.IsProblemViewer == true))
                {
                    throw new OperationCanceledException(ErrorMessages.UnauthorizedAccessMessage);
                }
                expression = server.Problem.Resolve(expression, out bool isLike);
                return new RenvadexQuery<T>(name, QualBuilder.Qual("1000000232", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression), "Problem", start, end, provider);
            }
            else if (server.KnownError.IsValid(expression))
            {
                if (!(server.CurrentUser.IsProblemViewer == true))
                {
                    throw new OperationCanceledException(ErrorMessages.UnauthorizedAccessMessage);
                }
                expression = server.KnownError.Resolve(expression, out bool isLike);
                return new RenvadexQuery<T>(name, QualBuilder.Qual("1000000979", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression), "KnownError", start, end, provider);
            }
            else if (server.Workorder.IsValid(expression))
            {
                if (!(server.CurrentUser.IsWorkorderViewer == true))
                {
                    throw new OperationCanceledException(ErrorMessages.UnauthorizedAccessMessage);
                }
                expression = server.Workorder.Resolve(expression, out bool isLike);
                return new RenvadexQuery<T>(name, QualBuilder.Qual("1000000182", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression), "Workorder", start, end, provider);
            }
            else if (OBOScopeDown == null && server.ServiceRequest.IsValid(expression))
            {
                expression = server.ServiceRequest.Resolve(expression, out bool isLike);

                // Before IntegrationPackVersions.v2_0_0_0 the value is matched on ParentID with an
                // untyped query; from that version on it is matched on ID, restricted to field
                // '160' being NULL or starting with the server locale text, and the query is
                // marked Localized.
                if (server.GetIntegrationPackVersion() < IntegrationPackVersions.v2_0_0_0)
                {
                    return new RenvadexQuery<T>(name, QualBuilder.Qual("ParentID", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression), "Unknown", start, end, provider);
                }
                else
                {
                    return new RenvadexQuery<T>(name, QualBuilder.AND(
                        QualBuilder.Qual("ID", isLike ? QualBuilder.LikeOperator : QualBuilder.EqualOperator, expression),
                        "('160' = $\\NULL$ OR '160' Like \"" + server.Locale + "%\")"), "ServiceRequest", start, end, provider) { Localized = true };
                }
            }
            else if (server.IsValid(expression, userCheck: false, isStrict: true))
            {
                // A strict record ID, checked without a user check, is matched exactly on ID and
                // combined with the OBOScopeDown clause when a delegate is configured.
                return new RenvadexQuery<T>(name, QualBuilder.AND(
                    QualBuilder.QualEquals("ID", expression),
                    await (OBOScopeDown?.Invoke(credentialProxy)).GetValueOrDefault()),
                    "Unknown", start, end, provider
                    );
            }
            else
            {
                // Fallback path: the scope-down source follows the same form rule as the IQuery
                // overload.
                string scopeDown = null;
                if (form == null || form == "MSO:Union_OverviewConsole")
                {
                    scopeDown = await (OBOScopeDown?.Invoke(credentialProxy)).GetValueOrDefault();
                }
                else
                {
                    scopeDown = await GetScopeDown(server, credentialProxy, await server.GetDataProvider(credentialProxy, form, ignoreCache: true));
                }

                var fields = await server.GetSearchFieldsAsync(credentialProxy, form).ConfigureAwait(false);

                // A bare number of one to twelve digits, such as "4521", is searched as an ID
                // suffix when the form exposes an ID field; "INC4521" or a thirteen-digit number
                // fails the pattern and is compiled as a qualification instead. The == true
                // comparison makes a null field list count as having no ID field.
                if (fields?.Any(f => f.Names.Contains("ID")) == true && Regex.Match(expression, @"^\d{1,12}$").Success)
                {
                    // Older integration packs match the suffix on either ID or ParentID.
                    if (server.GetIntegrationPackVersion() < IntegrationPackVersions.v2_0_0_0)
                    {
                        return new RenvadexQuery<T>(name, QualBuilder.OR(
                            QualBuilder.EndWith("ID", expression),
                            QualBuilder.EndWith("ParentID", expression)), "Unknown", start, end, provider);
                    }
                    else
                    {
                        return new RenvadexQuery<T>(name, QualBuilder.AND(
                            QualBuilder.EndWith("ID", expression),
                            scopeDown), "Unknown", start, end, provider);
                    }
                }

                // Any other text is compiled against the form's search fields and restricted by
                // the scope-down.
                return new RenvadexQuery<T>(name, QualBuilder.AND(
                    QualBuilder.CompileQual(expression, fields),
                    scopeDown), "Unknown", start, end, provider);
            }
        }

        /// <summary>
        /// Returns only the qualification text for an expression on a form, with no record-type or
        /// permission checks: a strict record ID first, then a digit-only ID suffix, then a
        /// compiled qualification.
        /// </summary>
        public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string expression)
        {
            var field = await server.GetSearchFieldsAsync(credentialProxy, form).ConfigureAwait(false);

            var hasIDField = field?.Any(f => f.Names.Contains("ID")) == true;
            var hasParentIDField = field?.Any(f => f.Names.Contains("ParentID")) == true;

            string scopeDown = null;
            if (form == null || form == "MSO:Union_OverviewConsole")
            {
                scopeDown = await (OBOScopeDown?.Invoke(credentialProxy)).GetValueOrDefault();
            }
            else
            {
                scopeDown = await GetScopeDown(server, credentialProxy, await server.GetDataProvider(credentialProxy, form, ignoreCache: true));
            }

            if (hasIDField && server.IsValid(expression, userCheck: false, isStrict: true))
            {
                // GetRecord picks the record class that owns the ID so its Resolve can normalise
                // the expression before the exact ID match; the isLike result is not used here.
                expression = server.GetRecord(expression, userCheck: false, idCheck: true).RenvadexClass.Resolve(expression, out bool isLike);
                return QualBuilder.AND(QualBuilder.QualEquals("ID", expression), scopeDown);
            }
            else if (hasIDField && Regex.Match(expression, @"^\d{1,12}$").Success)
            {
                if (server.GetIntegrationPackVersion() < IntegrationPackVersions.v2_0_0_0 & hasParentIDField)
                {
                    return QualBuilder.OR(QualBuilder.EndWith("ID", expression), QualBuilder.EndWith("ParentID", expression));
                }
                else
                {
                    return QualBuilder.AND(QualBuilder.EndWith("ID", expression), scopeDown);
                }
            }

            return QualBuilder.AND(QualBuilder.CompileQual(expression, field), scopeDown);
        }

        #region ScopeDown

        /// <summary>
        /// Compiled qualification scripts keyed by provider name and shared across all instances;
        /// BuildQual reads and writes it only inside the Script.Globals.BuildLock lock, since
        /// Dictionary does not support concurrent writes. A second provider with the same name
        /// reuses the first runner even if its script text differs.
        /// </summary>
        private static Dictionary<string, ScriptRunner<string>> runnerCache = new Dictionary<string, ScriptRunner<string>>();

        /// <summary>
        /// Produces a provider's scope-down clause: null when it has no qualification, the output
        /// of an already attached runner, the output of a script compiled from a PARSE(...) block,
        /// or otherwise the trimmed qualification text as-is.
        /// </summary>
        public async Task<string> GetScopeDown(RENVADEXServer server, GetCredentialProxy credentialProxy, RenvadexProvider provider)
        {
            if (string.IsNullOrWhiteSpace(provider?.Qualification))
            {
                return null;
            }

            string qual = provider?.Qualification.Trim();

            //Compiled From Text Parsered Qual
            if (provider?.QualRunner != null)
            {
                // An attached runner, including a failing runner left by an earlier compile error,
                // is executed directly without re-reading the qualification.
                return await RunClientScriptAsync(server, credentialProxy, provider).ConfigureAwait(false);
            }

            //Otherwise Check For PARSE Type
            if (qual.StartsWith("PARSE"))
            {
                // For a qualification written as PARSE(...), the text of the parenthesised block
                // that follows becomes the script body.
                var parser = new TextParser(qual);

                parser.MoveTo('(');
                qual = parser.ExtractBlock('(', ')', out var start, out var end);

                // Compilation runs on a thread-pool thread because BuildQual blocks on a lock and
                // on the compiler; afterwards provider.QualRunner holds either the compiled
                // delegate or one that always fails, so the call below finds a runner.
                await System.Threading.Tasks.Task.Run(() => BuildQual(provider, qual));

                return await RunClientScriptAsync(server, credentialProxy, provider).ConfigureAwait(false);
            }

            //Finally treat as raw qual
            return qual;
        }

        /// <summary>
        /// Runs the qual action contained within the provider. Null will be returned if no action exists.
        /// </summary>
        private async Task<string> RunClientScriptAsync(RENVADEXServer server, GetCredentialProxy credentialProxy, RenvadexProvider provider)
        {
            // The script gets a context built with CancellationToken.None, so it cannot be
            // cancelled from here. Cancellation exceptions pass through unlogged; any other
            // failure is logged wrapped with the provider name, and the original exception is then
            // rethrown with its stack intact.
            try
            {
                if (provider?.QualRunner != null)
                {
                    return await provider.QualRunner(CoreScriptingContextFactory.GetContext(CancellationToken.None, server, new CoreScriptingAPI(server, credentialProxy), null, null, null, null, null)).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception ex)
            {
                var exception = new PrivateInnerException($"[Execution Error] Provider Qual '{(provider?.ProviderName)}' failed with: {ex.Message}", ex);
                Logger.Write(LogLevel.Error, exception);
                throw;
            }

            return null;
        }

        /// <summary>
        /// Compiles scriptBody into a cached delegate and attaches it to the provider. The options
        /// expose the RENVADEX.Script assembly, dynamic binding and LINQ to the script, which runs
        /// with ScriptingContext as its globals type and must return a string.
        /// </summary>
        private void BuildQual(RenvadexProvider provider, string scriptBody)
        {
            var opts = ScriptOptions.Default
                //Accessible Asemblies
                .AddReferences(typeof(RENVADEX.Script.Internal.DataSource).Assembly) //RENVADEX.Script
                .AddReferences(typeof(ExpandoObject).Assembly) //System.Core
                .AddReferences(typeof(Microsoft.CSharp.RuntimeBinder.RuntimeBinderException).Assembly) //Microsoft.CSharp
                .AddReferences(typeof(System.Runtime.CompilerServices.DynamicAttribute).Assembly)
                .AddReferences(typeof(Enumerable).Assembly) //System.Linq //To allow ambigous include of extension methods to the object.
                //Imports
                .AddImports("System")
                .AddImports("System.Linq")
                .AddImports("System.Dynamic")
                .AddImports("RENVADEX.Script.Internal");

            // Nothing happens when the provider already has a runner or has no qualification; the
            // guard reads provider.Qualification rather than scriptBody.
            if (provider.QualRunner == null && !string.IsNullOrWhiteSpace(provider.Qualification))
            {
                lock (Script.Globals.BuildLock)
                {
                    bool triggerGC = false;
                    try
                    {
                        if (!runnerCache.ContainsKey(provider.ProviderName))
                        {
                            // Set before compiling, so the forced collection below runs after a
                            // failed compile as well as a successful one, but never on a cache
                            // hit.
                            triggerGC = true;

                            var script = CSharpScript.Create<string>(scriptBody, opts, typeof(RENVADEX.Script.ScriptingContext));
                            var runner = script.CreateDelegate();

                            runnerCache.Add(provider.ProviderName, runner);
                        }

                        // Fresh and cached paths both attach the cached delegate, so providers
                        // sharing a name share one runner.
                        provider.QualRunner = runnerCache[provider.ProviderName];

                        return;
                    }
                    catch (Exception ex)
                    {
                        // On failure the provider receives a runner returning a faulted task with
                        // the wrapped error, so later calls fail without recompiling; that runner
                        // is not added to runnerCache, so another provider instance with the same
                        // name compiles again.
                        var inner = new PrivateInnerException($"[Script Error] Unable to complile client script '{provider.ProviderName}'", ex);
                        Logger.WriteExtended(LogLevel.Warn, scriptBody, inner);

                        //Give the provider a runner that fails so further compile attempts are not carried out.
                        provider.QualRunner = (globals, token) => System.Threading.Tasks.Task.FromException<string>(inner);
                    }
                    finally
                    {
                        // The full collection and finalizer wait happen inside the lock, only
                        // after a new compile attempt.
                        if (triggerGC)
                        {
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                        }
                    }
                }
            }

            return;
        }

        #endregion ScopeDown
    }
}
