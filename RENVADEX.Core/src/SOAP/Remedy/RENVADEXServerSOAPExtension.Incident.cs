/*
 * Wraps SOAP operations as extension methods on RENVADEXServer: setting and listing view
 * definitions, and fetching, listing, updating, dating and creating incidents. Each operation
 * comes in five shapes. A private synchronous worker takes an explicit credential and
 * authentication string. A public synchronous overload and a callback overload hand that worker to
 * BaseWS. A public Task worker has its own body, and a Task overload hands it to
 * BaseWS.GetResponse. Every worker copies the credential into a new AuthenticationInfo, fills the
 * request, makes one port call inside server.Call and usually narrows the reply to one field;
 * incident get and list results also pass through a post-processing step.
 */
using EDITOR = RENVADEX.Core.SOAP.Remedy.EDITOR;
using HPD = RENVADEX.Core.SOAP.Remedy.HPD;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region Form: Form: AR System View Definition Web Service

        #region WS: Set - Opération request-response. The endpoint receives a message, and sends a correlated message.

        /// <summary>
        /// Synchronous worker for the view definition Set call. It returns the Request_ID from the
        /// reply, or null when server.Call yields no reply. Its parameter order (server,
        /// credential, authentication, then the proxy) lets it be passed as a method group to
        /// BaseWS.GetResponse and BaseWS.GetAsync below.
        /// </summary>
        private static string SetArViewDefinitions(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, EDITOR.InputMapping31Proxy Set1_8ba12302Proxy)
        {
            // A new AuthenticationInfo is built on each call from the credential's UserName and
            // Password and the caller's authentication string. The lambda captures it, so the port
            // call sends these same values.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The request starts empty and no field is set here, so everything the service
            // receives comes from the caller's proxy.
            EDITOR.InputMapping31 Set1_8ba12302 = new EDITOR.InputMapping31();

            // The proxy must run before server.Call, because the lambda sends Set1_8ba12302 as it
            // stands at that moment. If the proxy throws, no service call is made.
            Set1_8ba12302Proxy(Set1_8ba12302);

            // The three type arguments are the client class, the port interface and the reply
            // type, and the lambda receives the port as RenvadexService. The trailing ?. turns a
            // null reply into a null Request_ID rather than a NullReferenceException.
            return server.Call<EDITOR.ViewDefinitions_PortTypeClient, EDITOR.ViewDefinitions_PortType, EDITOR.OutputMapping31>(credential, authentication, RenvadexService =>
            {
                return RenvadexService.Set(_authenticationInfo, Set1_8ba12302);
            })?.Request_ID;
        }

        /// <summary>
        /// Public synchronous entry point. No credential or authentication string is passed in;
        /// credentialProxy goes to BaseWS.GetResponse together with the private worker above.
        /// </summary>
        public static string SetArViewDefinitions(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            EDITOR.InputMapping31Proxy Set1_8ba12302Proxy)
        {
            // The last argument is true here, as in every BaseWS call in this file except the
            // three update overloads, which pass false.
            return BaseWS.GetResponse(SetArViewDefinitions, server, credentialProxy, Set1_8ba12302Proxy, true);
        }

        /// <summary>
        /// Callback-style variant that returns nothing. The Request_ID can reach the caller only
        /// through what BaseWS.GetAsync does with the dispatcher and the two callbacks it is given.
        /// </summary>
        public static void SetArViewDefinitionsAsync(
            this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback,
            ErrorCallback errorCallback, EDITOR.InputMapping31Proxy Set1_8ba12302Proxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, SetArViewDefinitions, dispatcher, responseCallback, errorCallback, Set1_8ba12302Proxy, true);
        }

        /// <summary>
        /// Task worker for Set. It mirrors the synchronous worker but takes an awaitable proxy and
        /// calls SetAsync. SetAsync's reply wraps the output map, so the Request_ID is read through
        /// SetResponse, with ?. at each level.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> SetArViewDefinitionsAsync(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, EDITOR.InputMapping31AsyncProxy Set_29323cf6Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            EDITOR.InputMapping31 Set_29323cf6 = new EDITOR.InputMapping31();

            // Awaiting the proxy lets an asynchronous fill of Set_29323cf6 finish before the
            // request is sent.
            await Set_29323cf6Proxy(Set_29323cf6);

            // The result type given to server.Call is a Task, so server.Call returns that Task and
            // the outer await unwraps it. Either the awaited SetResponse1 or its SetResponse may
            // be null, and then the method returns null.
            return (await server.Call<EDITOR.ViewDefinitions_PortTypeClient, EDITOR.ViewDefinitions_PortType, System.Threading.Tasks.Task<EDITOR.SetResponse1>>(credential, authentication, async RenvadexService =>
            {
                return await RenvadexService.SetAsync(_authenticationInfo, Set_29323cf6);
            }))?.SetResponse?.Request_ID;
        }

        /// <summary>
        /// Routes the Task worker through BaseWS.GetResponse in the same way as the synchronous
        /// overload, then awaits the Task that comes back.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> SetArViewDefinitionsAsync(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            EDITOR.InputMapping31AsyncProxy Set_29323cf6Proxy)
        {
            // The same true flag as the synchronous Set overload is passed here.
            return await BaseWS.GetResponse(SetArViewDefinitionsAsync, server, credentialProxy, Set_29323cf6Proxy, true);
        }
        #endregion

        #region WS: GetList - Opération request-response. The endpoint receives a message, and sends a correlated message.

        /// <summary>
        /// Synchronous worker for listing view definitions. Qualification, startRecord and maxLimit
        /// are forwarded as strings with no parsing or range check here. The port's array reply is
        /// returned as is, with no field extraction and no post-processing.
        /// </summary>
        private static EDITOR.ArViewProperty[] GetArViewDefinitionsList(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return server.Call<EDITOR.ViewDefinitions_PortTypeClient, EDITOR.ViewDefinitions_PortType, EDITOR.ArViewProperty[]>(credential, authentication, RenvadexService =>
            {
                // The InputMapping53 request is created inside the lambda, so a new instance is
                // built each time the lambda runs.
                return RenvadexService.GetList(_authenticationInfo, new EDITOR.InputMapping53()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit,
                });
            });
        }

        /// <summary>
        /// The explicit generic arguments name the three string inputs and the array result, in the
        /// same order as the worker's parameters.
        /// </summary>
        public static EDITOR.ArViewProperty[] GetArViewDefinitionsList(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, EDITOR.ArViewProperty[]>(GetArViewDefinitionsList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        public static void GetArViewDefinitionsListAsync(
            this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<EDITOR.ArViewProperty[]> responseCallback,
            ErrorCallback errorCallback, string Qualification, string startRecord,
            string maxLimit)
        {
            // GetAsync is given the same three filter strings in worker order, after the
            // dispatcher and callbacks.
            BaseWS.GetAsync(sender, server, credentialProxy, GetArViewDefinitionsList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task worker for the view definition list. GetListAsync returns a GetListResponse4
        /// wrapper, and the array is read from its GetListResponse member. A null wrapper gives a
        /// null array.
        /// </summary>
        public static async System.Threading.Tasks.Task<EDITOR.ArViewProperty[]> GetArViewDefinitionsListAsync(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return (await server.Call<EDITOR.ViewDefinitions_PortTypeClient, EDITOR.ViewDefinitions_PortType, System.Threading.Tasks.Task<EDITOR.GetListResponse4>>(credential, authentication, async RenvadexService =>
            {
                return await RenvadexService.GetListAsync(_authenticationInfo, new EDITOR.InputMapping53()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit,
                });
            }))?.GetListResponse;
        }

        /// <summary>
        /// The generic result type here is Task of the array, which matches the Task worker passed
        /// in.
        /// </summary>
        public static async System.Threading.Tasks.Task<EDITOR.ArViewProperty[]> GetArViewDefinitionsListAsync(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, System.Threading.Tasks.Task<EDITOR.ArViewProperty[]>>(GetArViewDefinitionsListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion

        #region Form: Form: HPD:IncidentInterface

        #region WS: Get - Opération request-response. The endpoint receives a message, and sends a correlated message.

        /// <summary>
        /// Synchronous worker that fetches one incident by Incident_Number. The reply's Incident
        /// goes to GetIncidentPostProcessing before it is returned, so the caller gets the object
        /// only after that step has run on it.
        /// </summary>
        private static HPD.Incident GetIncident(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Incident_Number)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The output map is kept in a local because it is used twice: once for post-processing
            // and once for the return value.
            HPD.GetOutputMap GetResponse = server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, HPD.GetOutputMap>(credential, authentication, RenvadexService =>
            {
                return RenvadexService.Get(_authenticationInfo, new HPD.GetInputMap()
                {
                    Incident_Number = Incident_Number,
                });
            });

            // This runs even when the reply or its Incident is null, in which case null is passed.
            // It receives the same credential and authentication string as the fetch.
            GetIncidentPostProcessing(server, credential, authentication, GetResponse?.Incident);

            // The same Incident reference that was passed to post-processing is returned, so any
            // changes that step makes to the object are visible to the caller.
            return GetResponse?.Incident;
        }

        public static HPD.Incident GetIncident(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Incident_Number)
        {
            // The explicit generic arguments pair the single Incident_Number string with the
            // HPD.Incident result.
            return BaseWS.GetResponse<string, HPD.Incident>(GetIncident, server, credentialProxy, Incident_Number, true);
        }

        public static void GetIncidentAsync(
            this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<HPD.Incident> responseCallback,
            ErrorCallback errorCallback, string Incident_Number)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncident, dispatcher, responseCallback, errorCallback, Incident_Number, true);
        }

        /// <summary>
        /// Task worker for fetching one incident. Unlike Set, the GetResponse1 wrapper is unwrapped
        /// inside the lambda, so awaiting server.Call yields the GetOutputMap directly.
        /// </summary>
        public static async System.Threading.Tasks.Task<HPD.Incident> GetIncidentAsync(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, string Incident_Number)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            HPD.GetOutputMap GetResponse = await server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, System.Threading.Tasks.Task<HPD.GetOutputMap>>(credential, authentication, async RenvadexService =>
            {
                return (await RenvadexService.GetAsync(_authenticationInfo, new HPD.GetInputMap()
                {
                    Incident_Number = Incident_Number,
                }))?.GetResponse1;
            });

            // Post-processing is awaited, so the Incident is not returned until that step
            // completes, and any exception it throws reaches the caller in place of the result.
            await GetIncidentPostProcessingAsync(server, credential, authentication, GetResponse?.Incident);

            return GetResponse?.Incident;
        }

        public static async System.Threading.Tasks.Task<HPD.Incident> GetIncidentAsync(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Incident_Number)
        {
            // Mirrors the synchronous overload, with the Task worker and Task result type.
            return await BaseWS.GetResponse<string, System.Threading.Tasks.Task<HPD.Incident>>(GetIncidentAsync, server, credentialProxy, Incident_Number, true);
        }
        #endregion

        #region WS: GetList - Opération request-response. The endpoint receives a message, and sends a correlated message.

        /// <summary>
        /// Synchronous worker that lists incidents by Qualification, startRecord and maxLimit. The
        /// Incidents array is handed to GetIncidentListPostProcessing before it is returned.
        /// </summary>
        private static HPD.Incident[] GetIncidentList(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The list request is built inside the lambda from the three strings unchanged. The
            // output map is kept in a local so it can be used both for post-processing and for the
            // return value.
            HPD.GetListOutputMap GetListResponse = server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, HPD.GetListOutputMap>(credential, authentication, RenvadexService =>
            {
                return RenvadexService.GetList(_authenticationInfo, new HPD.GetListInputMap()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit,
                });
            });

            // The whole array, or null when the reply or its Incidents is missing, is passed in
            // one call rather than element by element.
            GetIncidentListPostProcessing(server, credential, authentication, GetListResponse?.Incidents);

            return GetListResponse?.Incidents;
        }

        public static HPD.Incident[] GetIncidentList(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // The generic arguments list the three filter strings and the array result in worker
            // order.
            return BaseWS.GetResponse<string, string, string, HPD.Incident[]>(GetIncidentList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        public static void GetIncidentListAsync(
            this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<HPD.Incident[]> responseCallback,
            ErrorCallback errorCallback, string Qualification, string startRecord,
            string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncidentList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task worker for listing incidents. GetListResponse1 is unwrapped inside the lambda, and
        /// the resulting array goes through awaited post-processing before it is returned.
        /// </summary>
        public static async System.Threading.Tasks.Task<HPD.Incident[]> GetIncidentListAsync(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            HPD.GetListOutputMap GetListResponse = await server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, System.Threading.Tasks.Task<HPD.GetListOutputMap>>(credential, authentication, async RenvadexService =>
            {
                return (await RenvadexService.GetListAsync(_authenticationInfo, new HPD.GetListInputMap()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit,
                }))?.GetListResponse1;
            });

            // Awaited before returning, so the array the caller receives has already passed
            // through this step.
            await GetIncidentListPostProcessingAsync(server, credential, authentication, GetListResponse?.Incidents);

            return GetListResponse?.Incidents;
        }

        public static async System.Threading.Tasks.Task<HPD.Incident[]> GetIncidentListAsync(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Mirrors the synchronous list overload, with Task result types.
            return await BaseWS.GetResponse<string, string, string, System.Threading.Tasks.Task<HPD.Incident[]>>(GetIncidentListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region WS: Update

        /// <summary>
        /// Synchronous worker for updating an incident. The caller's proxy fills only the inner
        /// SetInputMapUpdate; the outer SetInputMap is created here and carries that object in its
        /// Update member. The return value is the Incident_Number from SetOutputMap.
        /// </summary>
        private static string UpdateIncident(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, HPD.SetInputMapUpdateProxy UpdateProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            HPD.SetInputMap Update1_cf08f6d7 = new HPD.SetInputMap();
            HPD.SetInputMapUpdate Update1_cf08f6dc = new HPD.SetInputMapUpdate();

            // The inner object is filled first and then attached, so the request that is sent
            // holds whatever the proxy wrote.
            UpdateProxy(Update1_cf08f6dc);

            Update1_cf08f6d7.Update = Update1_cf08f6dc;

            // If server.Call yields no SetOutputMap, the ?. makes the result null instead of
            // throwing.
            return server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, HPD.SetOutputMap>(credential, authentication, RenvadexService =>
            {
                return RenvadexService.Update(_authenticationInfo, Update1_cf08f6d7);
            })?.Incident_Number;
        }

        public static string UpdateIncident(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            HPD.SetInputMapUpdateProxy UpdateProxy)
        {
            // False is passed as the last BaseWS argument here, unlike the read and create
            // operations, which pass true.
            return BaseWS.GetResponse(UpdateIncident, server, credentialProxy, UpdateProxy, false);
        }

        public static void UpdateIncidentAsync(
            this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback,
            ErrorCallback errorCallback, HPD.SetInputMapUpdateProxy UpdateProxy)
        {
            // The same false flag as the synchronous update overload is passed here.
            BaseWS.GetAsync(sender, server, credentialProxy, UpdateIncident, dispatcher, responseCallback, errorCallback, UpdateProxy, false);
        }

        /// <summary>
        /// Task worker for updating an incident. It awaits the asynchronous proxy on the inner
        /// update values, wraps them as in the synchronous worker, then unwraps UpdateResponse1
        /// inside the lambda and Incident_Number outside.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> UpdateAsyncIncident(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, HPD.SetInputMapUpdateAsyncProxy UpdateProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            HPD.SetInputMap UpdateInput = new HPD.SetInputMap();
            HPD.SetInputMapUpdate UpdateValues = new HPD.SetInputMapUpdate();

            await UpdateProxy(UpdateValues);

            UpdateInput.Update = UpdateValues;

            return (await server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, System.Threading.Tasks.Task<HPD.SetOutputMap>>(credential, authentication, async RenvadexService =>
            {
                return (await RenvadexService.UpdateAsync(_authenticationInfo, UpdateInput))?.UpdateResponse1;
            }))?.Incident_Number;
        }

        public static async System.Threading.Tasks.Task<string> UpdateAsyncIncident(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            HPD.SetInputMapUpdateAsyncProxy UpdateProxy)
        {
            // False is passed here too, matching both other update overloads.
            return await BaseWS.GetResponse(UpdateAsyncIncident, server, credentialProxy, UpdateProxy, false);
        }
        #endregion

        #region WS: GetLastModifyDate - Opération request-response.The endpoint receives a message, and sends a correlated message.

        /// <summary>
        /// Synchronous worker for GetLastModifyDate. It looks the record up by Request_ID rather
        /// than Incident_Number and returns the IncidentLight from OutputMapping1, with no
        /// post-processing.
        /// </summary>
        private static HPD.IncidentLight GetIncidentLastModifyDate(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, HPD.OutputMapping1>(credential, authentication, RenvadexService =>
            {
                return RenvadexService.GetLastModifyDate(_authenticationInfo, new HPD.InputMapping1()
                {
                    Request_ID = Request_ID,
                });
            })?.Incident;
        }

        public static HPD.IncidentLight GetIncidentLastModifyDate(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Request_ID)
        {
            // The explicit generic arguments pair the Request_ID string with the HPD.IncidentLight
            // result.
            return BaseWS.GetResponse<string, HPD.IncidentLight>(GetIncidentLastModifyDate, server, credentialProxy, Request_ID, true);
        }

        public static void GetIncidentLastModifyDateAsync(
            this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<HPD.IncidentLight> responseCallback,
            ErrorCallback errorCallback, string Request_ID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncidentLastModifyDate, dispatcher, responseCallback, errorCallback, Request_ID, true);
        }

        /// <summary>
        /// Task worker for GetLastModifyDate. GetLastModifyDateResponse1 is unwrapped inside the
        /// lambda and Incident outside, and a null at either level gives null.
        /// </summary>
        public static async System.Threading.Tasks.Task<HPD.IncidentLight> GetIncidentLastModifyDateAsync(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, string Request_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return (await server.Call<HPD.HPD_IncidentInterface_PortTypeClient, HPD.HPD_IncidentInterface_PortType, System.Threading.Tasks.Task<HPD.OutputMapping1>>(credential, authentication, async RenvadexService =>
            {
                return (await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new HPD.InputMapping1()
                {
                    Request_ID = Request_ID,
                }))?.GetLastModifyDateResponse1;
            }))?.Incident;
        }

        public static async System.Threading.Tasks.Task<HPD.IncidentLight> GetIncidentLastModifyDateAsync(
            this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Request_ID)
        {
            return await BaseWS.GetResponse<string, System.Threading.Tasks.Task<HPD.IncidentLight>>(GetIncidentLastModifyDateAsync, server, credentialProxy, Request_ID, true);
        }
        #endregion
        #endregion

        #region Form: Form: HPD:IncidentInterface_Create_WS

        #region WS: HelpDesk_Submit_Service - Opération request-response. The endpoint receives a message, and sends a correlated message.

        /// <summary>
        /// Synchronous worker that creates an incident through HelpDesk_Submit_Service on its own
        /// client and port type. Unlike the other workers, it returns the whole CreateOutputMap
        /// instead of one field.
        /// </summary>
        private static HPD.CreateOutputMap CreateIncident(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, HPD.CreateInputMapProxy HelpDesk_Submit_Service1_3ed85e2fProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The create request starts empty and is filled only by the caller's proxy before the
            // call.
            HPD.CreateInputMap HelpDesk_Submit_Service1_3ed85e2f = new HPD.CreateInputMap();

            // This runs before server.Call, so the request sent is the filled one, and a throwing
            // proxy stops the method before any service call.
            HelpDesk_Submit_Service1_3ed85e2fProxy(HelpDesk_Submit_Service1_3ed85e2f);

            // This call uses the Create_WS client and port pair rather than the IncidentInterface
            // pair used above.
            return server.Call<HPD.HPD_IncidentInterface_Create_WSPortTypePortTypeClient, HPD.HPD_IncidentInterface_Create_WSPortTypePortType, HPD.CreateOutputMap>(credential, authentication, RenvadexService =>
            {
                return RenvadexService.HelpDesk_Submit_Service(_authenticationInfo, HelpDesk_Submit_Service1_3ed85e2f);
            });
        }

        public static HPD.CreateOutputMap CreateIncident(this RENVADEXServer server, GetCredentialProxy credentialProxy, HPD.CreateInputMapProxy HelpDesk_Submit_Service1_3ed85e2fProxy)
        {
            // True is passed, as for the read operations.
            return BaseWS.GetResponse(CreateIncident, server, credentialProxy, HelpDesk_Submit_Service1_3ed85e2fProxy, true);
        }

        public static void CreateIncidentAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<HPD.CreateOutputMap> responseCallback, ErrorCallback errorCallback, HPD.CreateInputMapProxy HelpDesk_Submit_Service1_3ed85e2fProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, CreateIncident, dispatcher, responseCallback, errorCallback, HelpDesk_Submit_Service1_3ed85e2fProxy, true);
        }

        /// <summary>
        /// Task worker for creating an incident. It awaits the proxy, then awaits
        /// HelpDesk_Submit_ServiceAsync, and takes HelpDesk_Submit_ServiceResponse1 from the
        /// wrapper outside the lambda.
        /// </summary>
        public static async System.Threading.Tasks.Task<HPD.CreateOutputMap> CreateIncidentAsync(
            this RENVADEXServer server, System.Net.NetworkCredential credential,
            string authentication, HPD.CreateInputMapAsyncProxy HelpDesk_Submit_Service_ef9800aProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            HPD.CreateInputMap HelpDesk_Submit_Service_ef9800a = new HPD.CreateInputMap();

            await HelpDesk_Submit_Service_ef9800aProxy(HelpDesk_Submit_Service_ef9800a);

            // A null wrapper reply gives a null CreateOutputMap instead of an exception.
            return (await server.Call<HPD.HPD_IncidentInterface_Create_WSPortTypePortTypeClient, HPD.HPD_IncidentInterface_Create_WSPortTypePortType, System.Threading.Tasks.Task<HPD.HelpDesk_Submit_ServiceResponse>>(credential, authentication, async RenvadexService =>
            {
                return await RenvadexService.HelpDesk_Submit_ServiceAsync(_authenticationInfo, HelpDesk_Submit_Service_ef9800a);
            }))?.HelpDesk_Submit_ServiceResponse1;
        }

        public static async System.Threading.Tasks.Task<HPD.CreateOutputMap> CreateIncidentAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, HPD.CreateInputMapAsyncProxy HelpDesk_Submit_Service_ef9800aProxy)
        {
            // Mirrors the synchronous create overload: the Task worker is passed with
            // credentialProxy, and its result is awaited.
            return await BaseWS.GetResponse(CreateIncidentAsync, server, credentialProxy, HelpDesk_Submit_Service_ef9800aProxy, true);
        }
        #endregion
        #endregion
    }
}
