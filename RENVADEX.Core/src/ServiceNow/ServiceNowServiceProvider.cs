/*
 * Implements the provider for ServiceNow. It builds SOAP, WSDL and REST table URLs from a server's
 * protocol and host, and hands qualification building to SNQualBuilderService. It queries the task
 * table and maps each row through a factory supplied by the caller. It also initializes a server
 * by loading the signed-in user's record, group memberships, groups and roles into
 * server.CurrentUser. Each HTTP call runs inside a credentialProxy callback that supplies the
 * credential; the response is captured in a local and read after the proxy returns. Initialization
 * is double-checked against server.Initialized, under either the server's reader-writer lock or
 * this instance's syncLock.
 */
using RENVADEX.Core.REST;
using RENVADEX.Core.SOAP;
using RENVADEX.Shared;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Utilities;
using RENVADEX.Shared.Utilities.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using static RENVADEX.Core.QuickSearchExpression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace RENVADEX.Core.ServiceNow
{
    internal partial class ServiceNowServiceProvider : IServiceProvider
    {
        /// <summary>
        /// Monitor taken only by ValidateServerLicense around its initialization; InitCheck
        /// serializes on server.InitServerLock instead.
        /// </summary>
        public object syncLock = new object();

        /// <summary>
        /// The same builder instance is handed to QualBuilderService and used directly by
        /// UpdateApplicationProfile for equality and OR clauses.
        /// </summary>
        private readonly SNQualBuilder QualBuilder = new SNQualBuilder();
        private readonly SNQualBuilderService QualBuilderService;
        /// <summary>
        /// Used by ExecQueryAsync; DateParseHandling.None leaves date strings in responses as raw
        /// strings instead of converting them to DateTime.
        /// </summary>
        private readonly JsonSerializerSettings JsonSettings;

        /// <summary>
        /// Template placeholders are {0} protocol, {1} host URL, {2} service or table name, and {3}
        /// query string or sys_id.
        /// </summary>
        private const string root_URL = "{0}://{1}";
        private const string webService_URL = "{0}://{1}" + "/{2}" + "?displayvalue=true&SOAP";
        private const string wsdl_URL = "{0}://{1}" + "/{2}" + "?displayvalue=true&WSDL";
        private const string RESTAPI_URL = "{0}://{1}" + "/api/now/table/{2}" + "?{3}";
        private const string RESTAPI_GETURL = "{0}://{1}" + "/api/now/table/{2}/{3}";


        public ServiceNowServiceProvider()
        {
            QualBuilderService = new SNQualBuilderService(QualBuilder);
            JsonSettings = new Newtonsoft.Json.JsonSerializerSettings { DateParseHandling = Newtonsoft.Json.DateParseHandling.None };
        }

        public String GetURIRoot(String Protocol, String URL)
        {
            var uri = URL;
            return String.Format(root_URL, Protocol, uri);
        }


        /// <summary>
        /// ServerName is not part of the result; the service name is appended as a path with
        /// "?displayvalue=true&amp;SOAP".
        /// </summary>
        public String GetURI(String Protocol, String URL, String ServerName, String WebServiceName)
        {
            return (String.Format(webService_URL, Protocol, URL, WebServiceName));
        }

        public String GetWsdlURI(String Protocol, String URL, String ServerName, String WebServiceName)
        {
            return (String.Format(wsdl_URL, Protocol, URL, WebServiceName));
        }

        /// <summary>
        /// Arguments are joined with "&amp;", so no arguments leaves the URL ending in a bare "?".
        /// </summary>
        public static string GetRecordsUri(RENVADEXServer server, String WebServiceName, params string[] args)
        {
            return (String.Format(RESTAPI_URL, server.Protocol, server.URL, WebServiceName, String.Join("&", args)));
        }

        /// <summary>
        /// A call passing a single string after the table name binds here rather than to the
        /// params-only overload, so that string becomes the query. For example, query "active=true"
        /// and argument "sysparm_limit=10" give "?sysparm_query=active=true&amp;sysparm_limit=10".
        /// With a query and no arguments, the URL ends in "&amp;". The query is inserted as given.
        /// </summary>
        public static string GetRecordsUri(RENVADEXServer server, String WebServiceName, string query, params string[] args)
        {
            string parameters;

            if (!string.IsNullOrWhiteSpace(query))
            {
                parameters = $"sysparm_query={query}" + "&" + string.Join("&", args);
            }
            else
            {
                parameters = string.Join("&", args);
            }

            return (String.Format(RESTAPI_URL, server.Protocol, server.URL, WebServiceName, parameters));
        }

        public static string GetRecordsUri(String Protocol, String URL, String ServerName, String WebServiceName, params string[] args)
        {
            return (String.Format(RESTAPI_URL, Protocol, URL, WebServiceName, String.Join("&", args)));
        }

        /// <summary>
        /// The whole query string comes from param.ToString().
        /// </summary>
        public static string GetRecordsUri(RENVADEXServer server, String WebServiceName, ServiceNowParameters param)
        {
            return (String.Format(RESTAPI_URL, server.Protocol, server.URL, WebServiceName, param.ToString()));
        }

        /// <summary>
        /// The sys_id goes into the path. When param is null, concatenating null adds nothing, so
        /// no "?" is appended.
        /// </summary>
        public static string GetRecordUri(RENVADEXServer server, String WebServiceName, string sys_id, ServiceNowParameters param = null)
        {
            return (String.Format(RESTAPI_GETURL, server.Protocol, server.URL, WebServiceName, sys_id)) + (param == null ? null : ("?" + param.ToString()));
        }

        /// <summary>
        /// A null credential fails authentication at once; otherwise a password session is rooted
        /// at the server's protocol and host.
        /// </summary>
        public SessionCredentials GetSessionCredentials(Func<IntPtr> getHandle, RENVADEXServer server, NetworkCredential credentials)
        {
            if (credentials == null)
            {
                throw new AuthenticationFailedException();
            }

            return new SessionCredentials(new Uri(server.GetURIRoot()), AuthenticationTypes.Password, credentials);
        }

        public string NewLine
        {
            get { return "\n"; }
        }

        /// <summary>
        ///  Build a ServiceNow qual
        /// </summary>
        public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string expression)
        {
            return await this.QualBuilderService.Build(server, credentialProxy, form, expression).ConfigureAwait(false);
        }

        /// <summary>
        /// Forwards to QualBuilderService; ConfigureAwait(false) avoids resuming on the caller's
        /// context.
        /// </summary>
        public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, IQuery query)
        {
            return await this.QualBuilderService.Build(server, credentialProxy, query).ConfigureAwait(false);
        }

        public async Task<RenvadexQuery<T>> Build<T>(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string name, string expression, int startRecord = 0) where T : QueryViewBase<T>
        {
            return await this.QualBuilderService.Build<T>(server, credentialProxy, form, name, expression, startRecord).ConfigureAwait(false);
        }

        /// <summary>
        /// Runs on the thread pool and reads the task table with query.Qual as the filter, a fixed
        /// field list, and DisplayValue "all". Each returned object is converted by ItemFactory
        /// using query.Provider.
        /// </summary>
        public async Task<IEnumerable<IID>> ExecQueryAsync<T>(RENVADEXServer server, GetCredentialProxy credentialProxy, RenvadexQuery<T> query, ICoreProvider provider, Func<RenvadexProvider, object, IID> ItemFactory)
           where T : QueryViewBase<T>
        {
            return await System.Threading.Tasks.Task.Run<IEnumerable<IID>>(() =>
            {
                SNResponse<SNBaseObject[]> response = null;

                try
                {
                    // The proxy invokes this delegate with the credential; the result leaves the
                    // closure only through the captured response variable.
                    credentialProxy(delegate (NetworkCredential credential, string authentication)
                    {

                        string uriCore = GetRecordsUri(server, "task",
                        new ServiceNowParameters
                        {
                            SysparmQuery = query.Qual,
                            SysparmFields =
                                "sys_id,parent,made_sla,watch_list,upon_reject,sys_updated_on,approval_history,number,sys_updated_by," +
                                "opened_by,opened_by.name,opened_by.company,opened_by.email,opened_by.vip,opened_by.employee_number," +
                                "sys_created_on,state,sys_created_by,knowledge,order,closed_at,cmdb_ci,delivery_plan,contract,impact," +
                                "active,work_notes_list,business_service,priority,time_worked,expected_start,opened_at,business_duration," +
                                "group_list,work_end,approval_set,work_notes,short_description,correlation_display,delivery_task,work_start," +
                                "assignment_group,assignment_group.name,additional_assignee_list,description,calendar_duration,close_notes," +
                                "service_offering,sys_class_name,closed_by,follow_up,contact_type,urgency,company,company.name," +
                                "reassignment_count,activity_due,assigned_to,assigned_to.name,comments,approval,sla_due," +
                                "comments_and_work_notes,due_date,sys_mod_count,sys_tags,escalation,upon_approval,correlation_id," +
                                "location,location.name",
                            DisplayValue = "all"
                        });

                        response = server.GetJson<SNResponse<SNBaseObject[]>>(credential, uriCore, JsonSettings);

                        return;
                    });

                    // A missing status is treated as success. The Select is lazy, so ItemFactory
                    // runs when the caller enumerates the result, outside this try block.
                    if (response?.status == null)
                    {

                        return response.result.Select
                        (
                            (i) =>
                            {
                                return ItemFactory(query.Provider, i);
                            }
                        );
                    }


                    // A response with a status is reported using its error message and detail.
                    throw new InvalidOperationException(response.error.message + ": " + response.error.detail);
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException ex)
                {
                    try
                    {
                        throw new InvalidOperationException(response.error.message + ": " + response.error.detail);
                    }
                    catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                    {
                        throw new ContextualException("Unexpected Error", ex, response.ToString());
                    }
                }
            }
        );
        }

        public void InitBasicHttpBinding(RENVADEXServer server, BasicHttpBinding basicHttpBinding)
        {
            // Both the transport and any proxy are set to HTTP Basic authentication.
            basicHttpBinding.Security.Transport.ClientCredentialType =
                HttpClientCredentialType.Basic;
            basicHttpBinding.Security.Transport.ProxyCredentialType =
                HttpProxyCredentialType.Basic;
        }

        /// <summary>
        /// Swaps the endpoint's ClientCredentials behavior for a new one holding the given user
        /// name and password. The old one is removed first because the behaviors collection is
        /// keyed by type and does not accept a second ClientCredentials.
        /// </summary>
        public void InitService(RENVADEXServer server, NetworkCredential credential, ServiceEndpoint endpoint)
        {
            ClientCredentials clientCredentials = endpoint.Behaviors.Find<ClientCredentials>();
            endpoint.Behaviors.Remove(clientCredentials);
            ClientCredentials serviceEndPointCredentials = new ClientCredentials();
            serviceEndPointCredentials.UserName.UserName = credential.UserName;
            serviceEndPointCredentials.UserName.Password = credential.Password;
            endpoint.Behaviors.Add(serviceEndPointCredentials);
        }

        /// <summary>
        /// Moves the blocking InitCheck, including its network calls, onto the thread pool.
        /// </summary>
        public async System.Threading.Tasks.Task InitCheckAsync(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            await System.Threading.Tasks.Task.Run
            (
                () =>
                {
                    InitCheck(server, credentialProxy);
                }
            );
        }

        /// <summary>
        /// Double-checked initialization. The unlocked check skips locking once the server is
        /// initialized; the check repeated under the write lock stops a second thread from
        /// reloading a profile another thread just finished.
        /// </summary>
        public void InitCheck(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            if (!server.Initialized)
            {
                try
                {
                    Logger.Lock.Trace("[INIT] Server not Initialized.");

                    // IsWriteLockHeld reports on the current thread, so a thread that already
                    // holds the lock does not try to enter it again.
                    if (!server.InitServerLock.IsWriteLockHeld)
                    {
                        Logger.Lock.Trace("[INIT] Entering WRITE Lock");
                        server.InitServerLock.EnterWriteLock();
                        Logger.Lock.Trace("[INIT] WRITE Lock Held");
                    }

                    if (!server.Initialized)
                    {
                        Logger.Lock.Trace("[INIT] Updating Application Profile...");
                        UpdateApplicationProfile(server, credentialProxy);
                    }
                    else
                    {
                        Logger.Lock.Trace("[INIT] IGNORE - Server is now Initialized!");
                    }
                }
                catch (Exception ex)
                {
                    Logger.Debug("UpdateApplicationProfile Error: " + ex.Message);
                    throw ex;
                }
                finally
                {
                    // Releases only when this thread holds the lock, which also covers a failure
                    // before it was taken.
                    if (server.InitServerLock.IsWriteLockHeld)
                    {
                        server.InitServerLock.ExitWriteLock();
                        Logger.Lock.Trace("[INIT] Write Lock released");
                    }
                }
            }
        }

        /// <summary>
        /// Same double-checked pattern as InitCheck, but serialized on syncLock.
        /// </summary>
        public void ValidateServerLicense(RENVADEXServer server, GetCredentialProxy credentialProxy, Type interfaceType)
        {
            if (!server.Initialized)
            {
                lock (syncLock)
                {
                    if (!server.Initialized)
                    {
                        this.UpdateApplicationProfile(server, credentialProxy);
                    }
                }
            }
        }

        /// <summary>
        /// Makes four REST reads in sequence: the user by user_name, the user's group memberships,
        /// those groups, and the user's roles. Results go into server.CurrentUser. jsonData is
        /// dynamic and is overwritten by each response, so each block reads only the response just
        /// fetched.
        /// </summary>
        public void UpdateApplicationProfile(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            dynamic jsonData = null;

            try
            {
                credentialProxy(delegate (NetworkCredential credential, string authentication)
                {
                    // A null credential yields a null user name in the equality clause.
                    string uri = GetRecordsUri(server, "sys_user", QualBuilder.QualEquals("user_name", credential?.UserName));
                    jsonData = server.GetJson(credential, uri);

                    return;
                });

                // First is the first element of the result array, or null when no user matched.
                var Person = jsonData.result.First;

                server.CurrentUser.Person_ID = Person.sys_id;

                // When the company field is empty or absent, the Company and Company_ID values
                // already on CurrentUser are kept.
                if (!string.IsNullOrEmpty(Person.company?.ToString()))
                {
                    server.CurrentUser.Company = Person.company.display_value;
                    server.CurrentUser.Company_ID = Person.company.link;
                }

                server.CurrentUser.Login_ID = Person.user_name;
                server.CurrentUser.Last_Name = Person.last_name;
                server.CurrentUser.Full_Name = Person.name;
                server.CurrentUser.First_Name = Person.first_name;
                server.CurrentUser.Email = Person.email;
                // Reset here so the role check below sets it to true only when a matching role is
                // found.
                server.CurrentUser.IsSupportStaff = false;

                #region ServiceNow Roles
                // The string cast gives QualEquals a statically typed argument instead of a
                // dynamic one.
                string groupMemberUri = GetRecordsUri
                (
                    server, "sys_user_grmember",
                    QualBuilder.QualEquals
                    (
                        "user",
                        (string)Person.sys_id
                    )
                );

                credentialProxy(delegate (NetworkCredential credential, string authentication)
                {
                    jsonData = server.GetJson(credential, groupMemberUri);

                    return;
                });

                // Groups are loaded only when the user has at least one membership. Otherwise
                // DefaultGroup_ID and UserGroups keep their previous values.
                if (jsonData != null && jsonData.result.First != null)
                {
                    // The first membership returned becomes the default group.
                    server.CurrentUser.DefaultGroup_ID = jsonData.result.First.group.value;

                    // One sys_id equality is built per membership and combined with OR, so two
                    // memberships fetch both groups in a single request.
                    string groupUri = GetRecordsUri
                    (
                        server, "sys_user_group",
                        QualBuilder.OR(((IEnumerable<dynamic>)jsonData.result).Select
                        (
                            (g) =>
                            {
                                return QualBuilder.QualEquals
                                (
                                    "sys_id",
                                    (string)g.group.value
                                );
                            }
                        ).ToArray<string>())
                    );

                    credentialProxy(delegate (NetworkCredential credential, string authentication)
                    {
                        jsonData = server.GetJson(credential, groupUri);

                        return;
                    });

                    // Stores every group record returned by the OR query.
                    server.CurrentUser.UserGroups = ((IEnumerable<dynamic>)jsonData.result).ToArray();
                }

                // The filter is built directly as "user=<sys_id>". The field list asks for dotted
                // fields such as role.sys_name, which come back as keys containing dots.
                string roleMemberUri = GetRecordsUri
                (server, "sys_user_has_role",
                new ServiceNowParameters
                {
                    SysparmQuery = $"user={Person.sys_id}",
                    SysparmFields = "sys_id,inherited,state,role,role.name,role.sys_name,user.name,user.sys_id"
                });

                credentialProxy(delegate (NetworkCredential credential, string authentication)
                {
                    jsonData = server.GetJson(credential, roleMemberUri);

                    return;
                });

                if (jsonData != null)
                {
                    server.CurrentUser.Roles = ((IEnumerable<dynamic>)jsonData.result).ToArray();
                    // The indexer looks up the literal key "role.sys_name" rather than a nested
                    // path. Holding any role named "itil" marks the user as support staff.
                    server.CurrentUser.IsSupportStaff = server.CurrentUser.Roles.Any
                    (
                        (r) =>
                        {
                            return r["role.sys_name"] == "itil";
                        }
                    );
                }
                #endregion ServiceNow Roles
            }
            catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException ex)
            {
                try
                {
                    string message = (string)jsonData.error.message;
                    string detail = ": " + (string)jsonData.error.detail;

                    throw new InfoException(message + detail);
                }
                catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
                {
                    throw new ContextualException("Unexpected Error", ex, jsonData.ToString());
                }
            }

            // Reached only when every step succeeded, so any exception leaves the server
            // uninitialized and a later check retries.
            server.Initialized = true;
        }

        /// <summary>
        /// Returns null for every view and ticket type.
        /// </summary>
        public RenvadexProperty[] GetProperties(RENVADEXServer server, GetCredentialProxy credentialProxy, string viewName, string ticketType)
        {
            return null;
        }

        /// <summary>
        /// Reads the embedded template JSON and keys each template by its Name. Null is returned
        /// when the file deserializes to nothing or an empty array, and any failure is wrapped in
        /// an ApplicationException.
        /// </summary>
        public IEnumerable<KeyValuePair<string, XamlTemplate>> GetXamlTemplates(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            try
            {
                var jsondata = Newtonsoft.Json.JsonConvert.DeserializeObject<XamlTemplate[]>(Assembly.GetExecutingAssembly().GetResourceText("RENVADEX.Core.Shared.JSON.XamlTemplates.json"));

                if (jsondata != null && jsondata.Any())
                {
                    return jsondata.Select((t) => new KeyValuePair<string, XamlTemplate>(t.Name, t));
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Error retrieving XAML templates", ex);
            }
        }

        /// <summary>
        /// Returns null for every view and ticket type.
        /// </summary>
        public ClientScript[] GetClientScrips(RENVADEXServer server, GetCredentialProxy credentialProxy, string viewName, string ticketType)
        {
            return null;
        }

        /// <summary>
        /// Always completes with an empty array, whatever form is passed.
        /// </summary>
        public async Task<FieldMatch[]> GetFieldsAsync(RENVADEXServer server, GetCredentialProxy credentialProxy, string form)
        {
            return await System.Threading.Tasks.Task.Run(() =>
           {
               return new FieldMatch[0];
           }).ConfigureAwait(false);
        }

        /// <summary>
        /// Sort items come from an embedded JSON resource picked by form and content type.
        /// </summary>
        public async Task<SortItem[]> GetSortItems(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, string contentType)
        {
            return await System.Threading.Tasks.Task.Run(() =>
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // Empty parts are dropped. For example, formName "incident" with a null
                // contentType gives "RENVADEX.Core.ServiceNow.JSON.SortItems.incident.json".
                string resource = string.Join
                (
                    ".",
                    new string[] { "RENVADEX.Core.ServiceNow.JSON.SortItems", formName, contentType, "json" }
                    .Where(s => !string.IsNullOrEmpty(s))
                );

                // Deserializes the selected resource text into the sort item array.
                return JsonConvert.DeserializeObject<SortItem[]>(assembly.GetResourceText(resource));
            }).ConfigureAwait(false);
        }
    }
}
