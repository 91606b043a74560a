/*
 * Wraps the incident template, template support-group association lookup and work log SOAP
 * operations as extension methods on RENVADEXServer. Each operation comes in up to five forms: a
 * private worker that takes a NetworkCredential and an authentication string, a synchronous public
 * overload, a callback overload that reports through a Dispatcher, and, for most operations, a
 * Task-based worker and public overload. Every worker first copies the user name, password and
 * authentication string into a fresh AuthenticationInfo. It then fills the request, either through
 * a caller-supplied proxy delegate or directly from string arguments, and sends it through
 * server.Call together with the client, port and result types. The public overloads take a
 * GetCredentialProxy instead of a credential and hand their matching worker to BaseWS.GetResponse
 * or BaseWS.GetAsync.
 */
using RENVADEX.Core.SOAP.Remedy.HPD;
using System.Net;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {

        /// <summary>
        /// Worker behind the create overloads. The caller shapes the new template only through the
        /// proxy, which receives an empty InputMapping11. The result is the template ID the service
        /// returns.
        /// </summary>
        private static string CreateIncidentTemplate(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11Proxy Create1_bbb9339bProxy)
        {
            // A new AuthenticationInfo is built on each call, and the lambda below captures it.
            // The same three assignments open every worker in this file, so a change to how
            // credentials are passed must be made in each of them.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping11 Create1_bbb9339b = new InputMapping11();
            // The proxy runs before server.Call, so every field it sets is already in the request
            // when the lambda sends it.
            Create1_bbb9339bProxy.Invoke(Create1_bbb9339b);

            // The null-conditional means a null OutputMapping11 from server.Call gives a null ID
            // rather than an exception.
            return server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, OutputMapping11>(credential, authentication, (RenvadexService) => RenvadexService.Create(_authenticationInfo, Create1_bbb9339b))?.HPD_Template_ID;
        }
        /// <summary>
        /// Public synchronous create. The caller supplies a credential source instead of a
        /// credential, and the same proxy is passed through unchanged.
        /// </summary>
        public static string CreateIncidentTemplate(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping11Proxy Create1_bbb9339bProxy)
        {
            // The CreateIncidentTemplate method group binds to the private worker, the only
            // overload whose parameters fit what BaseWS.GetResponse passes on. The proxy travels
            // as the single extra argument.
            return BaseWS.GetResponse(CreateIncidentTemplate, server, credentialProxy, Create1_bbb9339bProxy, true);
        }
        /// <summary>
        /// Callback form of create: it returns nothing, and the resulting ID or error reaches the
        /// caller through responseCallback or errorCallback, together with the dispatcher and
        /// sender.
        /// </summary>
        public static void CreateIncidentTemplateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping11Proxy Create1_bbb9339bProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, CreateIncidentTemplate, dispatcher, responseCallback, errorCallback, Create1_bbb9339bProxy, true);
        }

        /// <summary>
        /// Task-based create worker. It differs from the synchronous one in that the proxy is
        /// awaited and the service is reached through CreateAsync.
        /// </summary>
        public static async Task<string> CreateIncidentTemplateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11AsyncProxy Create_e2231403Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping11 Create_e2231403 = new InputMapping11();
            // The request is completely filled before the service call starts, because the proxy's
            // task is awaited here.
            await Create_e2231403Proxy.Invoke(Create_e2231403);

            // CreateAsync's reply is unwrapped twice: first to CreateResponse1, which holds the
            // OutputMapping11, and then to HPD_Template_ID. A null at either level yields a null
            // ID.
            return (await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<OutputMapping11>>(credential, authentication, async (RenvadexService) => (await RenvadexService.CreateAsync(_authenticationInfo, Create_e2231403))?.CreateResponse1))?.HPD_Template_ID;
        }
        /// <summary>
        /// Awaits BaseWS.GetResponse with the Task-returning worker, so the caller receives the ID
        /// string rather than a nested task.
        /// </summary>
        public static async Task<string> CreateIncidentTemplateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping11AsyncProxy Create_e2231403Proxy)
        {
            return await BaseWS.GetResponse(CreateIncidentTemplateAsync, server, credentialProxy, Create_e2231403Proxy, true);
        }

        /// <summary>
        /// Reads one template by ID. The ID string goes straight into an InputMapping2 without any
        /// check, and the whole OutputMapping2 is returned instead of a single field.
        /// </summary>
        private static OutputMapping2 GetIncidentTemplate(RENVADEXServer server, NetworkCredential credential, string authentication, string HPD_Template_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, OutputMapping2>(credential, authentication, (RenvadexService) => RenvadexService.Get(_authenticationInfo, new InputMapping2 { HPD_Template_ID = HPD_Template_ID }));
        }
        /// <summary>
        /// The type arguments string and OutputMapping2 are written out to name the argument and
        /// result types for the GetIncidentTemplate method group.
        /// </summary>
        public static OutputMapping2 GetIncidentTemplate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string HPD_Template_ID)
        {
            return BaseWS.GetResponse<string, OutputMapping2>(GetIncidentTemplate, server, credentialProxy, HPD_Template_ID, true);
        }
        /// <summary>
        /// Callback form of the template read. The OutputMapping2, or the error, is delivered
        /// through the supplied callbacks.
        /// </summary>
        public static void GetIncidentTemplateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<OutputMapping2> responseCallback, ErrorCallback errorCallback, string HPD_Template_ID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncidentTemplate, dispatcher, responseCallback, errorCallback, HPD_Template_ID, true);
        }

        /// <summary>
        /// Task-based template read. GetAsync returns a GetResponse1 wrapper, and the
        /// OutputMapping2 inside it is the value this method yields.
        /// </summary>
        public static async Task<OutputMapping2> GetIncidentTemplateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string HPD_Template_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // If the awaited wrapper is null, the method returns null.
            return (await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<GetResponse1>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetAsync(_authenticationInfo, new InputMapping2 { HPD_Template_ID = HPD_Template_ID })))?.GetResponse;
        }
        /// <summary>
        /// The type arguments are written out here too, with a Task result type, so the call binds
        /// to the Task-based worker.
        /// </summary>
        public static async Task<OutputMapping2> GetIncidentTemplateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string HPD_Template_ID)
        {
            return await BaseWS.GetResponse<string, Task<OutputMapping2>>(GetIncidentTemplateAsync, server, credentialProxy, HPD_Template_ID, true);
        }


        /// <summary>
        /// Worker behind the set overloads. It follows the create pattern with InputMapping3: the
        /// proxy fills the request, and the HPD_Template_ID from the OutputMapping3 reply is
        /// returned.
        /// </summary>
        private static string SetIncidentTemplate(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping3Proxy Set1_b2fe93e3Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping3 Set1_b2fe93e3 = new InputMapping3();
            Set1_b2fe93e3Proxy.Invoke(Set1_b2fe93e3);

            // As in create, a null reply gives a null ID.
            return server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, OutputMapping3>(credential, authentication, (RenvadexService) => RenvadexService.Set(_authenticationInfo, Set1_b2fe93e3))?.HPD_Template_ID;
        }
        /// <summary>
        /// Public synchronous set. The credential source and the proxy are passed to
        /// BaseWS.GetResponse.
        /// </summary>
        public static string SetIncidentTemplate(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping3Proxy Set1_b2fe93e3Proxy)
        {
            return BaseWS.GetResponse(SetIncidentTemplate, server, credentialProxy, Set1_b2fe93e3Proxy, true);
        }
        /// <summary>
        /// Callback form of set. The returned ID is delivered through responseCallback.
        /// </summary>
        public static void SetIncidentTemplateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping3Proxy Set1_b2fe93e3Proxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, SetIncidentTemplate, dispatcher, responseCallback, errorCallback, Set1_b2fe93e3Proxy, true);
        }

        /// <summary>
        /// Task-based set worker. It awaits the proxy, then SetAsync, and unwraps SetResponse1
        /// before reading the ID.
        /// </summary>
        public static async Task<string> SetIncidentTemplateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping3AsyncProxy Set_f975c2a9Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping3 Set_f975c2a9 = new InputMapping3();
            await Set_f975c2a9Proxy.Invoke(Set_f975c2a9);

            // Each of the two null-conditionals guards a different level: the SetAsync reply and
            // the value that server.Call's task produces.
            return (await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<OutputMapping3>>(credential, authentication, async (RenvadexService) => (await RenvadexService.SetAsync(_authenticationInfo, Set_f975c2a9))?.SetResponse1))?.HPD_Template_ID;
        }
        /// <summary>
        /// Public Task-based set. It awaits the generic helper and yields the ID string.
        /// </summary>
        public static async Task<string> SetIncidentTemplateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping3AsyncProxy Set_f975c2a9Proxy)
        {
            return await BaseWS.GetResponse(SetIncidentTemplateAsync, server, credentialProxy, Set_f975c2a9Proxy, true);
        }

        /// <summary>
        /// Worker for the Service operation. The proxy fills an InputMapping4, and the full
        /// OutputMapping4 reply is returned without unwrapping.
        /// </summary>
        private static OutputMapping4 ServiceIncidentTemplate(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping4Proxy Service1_165252feProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping4 Service1_165252fe = new InputMapping4();
            Service1_165252feProxy.Invoke(Service1_165252fe);

            return server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, OutputMapping4>(credential, authentication, (RenvadexService) => RenvadexService.Service(_authenticationInfo, Service1_165252fe));
        }
        /// <summary>
        /// Public synchronous Service call through BaseWS.GetResponse.
        /// </summary>
        public static OutputMapping4 ServiceIncidentTemplate(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping4Proxy Service1_165252feProxy)
        {
            return BaseWS.GetResponse(ServiceIncidentTemplate, server, credentialProxy, Service1_165252feProxy, true);
        }
        /// <summary>
        /// Callback form of the Service call. The OutputMapping4 is delivered through
        /// responseCallback.
        /// </summary>
        public static void ServiceIncidentTemplateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<OutputMapping4> responseCallback, ErrorCallback errorCallback, InputMapping4Proxy Service1_165252feProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, ServiceIncidentTemplate, dispatcher, responseCallback, errorCallback, Service1_165252feProxy, true);
        }

        /// <summary>
        /// Task-based Service worker. ServiceAsync returns a ServiceResponse, and its
        /// ServiceResponse1 member is the OutputMapping4 returned here.
        /// </summary>
        public static async Task<OutputMapping4> ServiceAsyncIncidentTemplate(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping4AsyncProxy Service_c0a8ce2aProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping4 Service_c0a8ce2a = new InputMapping4();
            await Service_c0a8ce2aProxy.Invoke(Service_c0a8ce2a);

            return (await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<ServiceResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.ServiceAsync(_authenticationInfo, Service_c0a8ce2a)))?.ServiceResponse1;
        }
        /// <summary>
        /// Public Task-based form. It hands the worker above to BaseWS.GetResponse.
        /// </summary>
        public static async Task<OutputMapping4> ServiceAsyncIncidentTemplate(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping4AsyncProxy Service_c0a8ce2aProxy)
        {
            return await BaseWS.GetResponse(ServiceAsyncIncidentTemplate, server, credentialProxy, Service_c0a8ce2aProxy, true);
        }

        /// <summary>
        /// Lists templates. Qualification, startRecord and maxLimit stay strings and are copied
        /// unchanged into InputMapping5, so their format is left to the service.
        /// </summary>
        private static IncidentTemplate[] GetIncidentTemplateList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The service reply is returned as the array itself, so any null or empty result
            // reaches the caller as it is.
            return server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, IncidentTemplate[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(_authenticationInfo, new InputMapping5 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }));
        }
        /// <summary>
        /// The four type arguments are the three string parameters followed by the array result
        /// type.
        /// </summary>
        public static IncidentTemplate[] GetIncidentTemplateList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, IncidentTemplate[]>(GetIncidentTemplateList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Callback form of the template list. The three query strings follow the callbacks in the
        /// same order as in the worker.
        /// </summary>
        public static void GetIncidentTemplateListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<IncidentTemplate[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncidentTemplateList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task-based template list. It unwraps GetListResponse1 to its GetListResponse array, and
        /// a null wrapper gives null.
        /// </summary>
        public static async Task<IncidentTemplate[]> GetIncidentTemplateListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return (await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<GetListResponse1>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping5 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit })))?.GetListResponse;
        }
        /// <summary>
        /// Public Task-based template list. The Task result type in the type arguments binds it to
        /// the Task-based worker.
        /// </summary>
        public static async Task<IncidentTemplate[]> GetIncidentTemplateListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<IncidentTemplate[]>>(GetIncidentTemplateListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Looks up template support-group associations. It uses the HPD_TemplateSPGAssocLookup
        /// client and port types instead of the template interface, with its own InputMapping51
        /// request.
        /// </summary>
        private static IncidentTemplateSPGAssoc[] GetIncidentTemplateSPGAssocLookupList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same query shape as the template list, carrying the three unchanged strings. The
            // result is returned as the array from the reply.
            return server.Call<HPD_TemplateSPGAssocLookup_PortTypeClient, HPD_TemplateSPGAssocLookup_PortType, IncidentTemplateSPGAssoc[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(_authenticationInfo, new InputMapping51 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }));
        }
        /// <summary>
        /// Public synchronous lookup through BaseWS.GetResponse, with explicit type arguments.
        /// </summary>
        public static IncidentTemplateSPGAssoc[] GetIncidentTemplateSPGAssocLookupList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, IncidentTemplateSPGAssoc[]>(GetIncidentTemplateSPGAssocLookupList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Callback form of the lookup. The association array is delivered through
        /// responseCallback.
        /// </summary>
        public static void GetIncidentTemplateSPGAssocLookupListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<IncidentTemplateSPGAssoc[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncidentTemplateSPGAssocLookupList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task-based lookup. GetListAsync returns GetListResponse2, whose GetListResponse member
        /// holds the array.
        /// </summary>
        public static async Task<IncidentTemplateSPGAssoc[]> GetIncidentTemplateSPGAssocLookupListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The null-conditional returns null when the awaited wrapper is null.
            return (await server.Call<HPD_TemplateSPGAssocLookup_PortTypeClient, HPD_TemplateSPGAssocLookup_PortType, Task<GetListResponse2>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping51 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit })))?.GetListResponse;
        }
        /// <summary>
        /// Public Task-based lookup. It awaits the helper with the Task-returning worker.
        /// </summary>
        public static async Task<IncidentTemplateSPGAssoc[]> GetIncidentTemplateSPGAssocLookupListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<IncidentTemplateSPGAssoc[]>>(GetIncidentTemplateSPGAssocLookupListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Lists incident work log entries through the HPD_WorkLog_WS port, using InputMapping52.
        /// Unlike the other workers, it keeps the array in a local variable so that it can be
        /// processed before it is returned.
        /// </summary>
        private static IncidentWorkInfo[] GetIncidentWorkLogList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            IncidentWorkInfo[] result = server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, IncidentWorkInfo[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(_authenticationInfo, new InputMapping52 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }));

            // GetIncidentWorkLogListPostProcessing receives the same server, credential and
            // authentication as the call, along with the result. It runs after the list is fetched
            // and before it is returned, so its effects reach every caller, the callback form
            // included.
            GetIncidentWorkLogListPostProcessing(server, credential, authentication, result);

            return result;
        }
        /// <summary>
        /// Public synchronous work log list. It passes the three query strings through
        /// BaseWS.GetResponse.
        /// </summary>
        public static IncidentWorkInfo[] GetIncidentWorkLogList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, IncidentWorkInfo[]>(GetIncidentWorkLogList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Callback form of the work log list. Because it goes through the same worker, its results
        /// are post-processed before responseCallback receives them.
        /// </summary>
        public static void GetIncidentWorkLogListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<IncidentWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetIncidentWorkLogList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
    }
}
