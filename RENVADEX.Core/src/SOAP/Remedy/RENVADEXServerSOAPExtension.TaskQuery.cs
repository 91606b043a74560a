/*
 * Exposes Remedy SOAP operations from three service areas (service lookup and OBO under SRV,
 * measurements under SLM, task queries under TMS) as extension methods on RENVADEXServer. Each
 * operation follows one pattern: an inner method copies the NetworkCredential and authentication
 * string into that area's own AuthenticationInfo, builds or fills the input mapping, and runs the
 * generated port method through server.Call, with the client and port-type types as generic
 * arguments. Overloads taking a GetCredentialProxy hand that inner method to BaseWS.GetResponse,
 * and callback overloads hand it to BaseWS.GetAsync with a sender, Dispatcher and response and
 * error callbacks. Awaitable overloads await the generated Async port method and unwrap its
 * response wrapper with null-conditional access, so a null wrapper yields a null result.
 */
using RENVADEX.Core.SOAP.Remedy.SLM;
using RENVADEX.Core.SOAP.Remedy.SRV;
using RENVADEX.Core.SOAP.Remedy.TMS;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Threading;
using NullGuard;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region SRV
        #region Service
        #region Sync
        /// <summary>
        /// Synchronous entry point: hands the Service method group, the credential proxy and the
        /// input-filling proxy to BaseWS.GetResponse, which produces the OutputMapping4 returned
        /// here, so no credential is handled in this method.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping4 Service(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, InputMapping4Proxy Service1_3bac94ebProxy)
        {
            return BaseWS.GetResponse(Service, server, credentialProxy, Service1_3bac94ebProxy);
        }
        #endregion

        #region Async
        /// <summary>
        /// Fire-and-forget variant: returns nothing and delivers the OutputMapping4 or the failure
        /// through responseCallback or errorCallback, with sender and dispatcher passed through
        /// unchanged to BaseWS.GetAsync.
        /// </summary>
        public static void ServiceAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping4> responseCallback, ErrorCallback errorCallback, InputMapping4Proxy Service1_3bac94ebProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, Service, dispatcher, responseCallback, errorCallback, Service1_3bac94ebProxy);
        }
        #endregion

        #region AsyncAwait
        /// <summary>
        /// Awaitable form taking explicit credentials; it is also the method group that the
        /// credential-proxy overload below passes to BaseWS.GetResponse.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping4> ServiceAsync(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, InputMapping4AsyncProxy Service_3daeb35Proxy)
        {
            // The SRV AuthenticationInfo is a different type from the SLM and TMS ones, so each
            // service area builds its own header rather than sharing one helper.
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SRV.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Created with default field values; the caller's proxy, not this method, decides what
            // the request contains.
            var Service_3daeb35 = new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping4();

            // The proxy is awaited before server.Call so its field assignments are on the
            // InputMapping4 the lambda sends; calling it afterwards would send a request holding
            // only default values.
            await Service_3daeb35Proxy.Invoke(Service_3daeb35);
            // Call is typed to return Task<ServiceResponse>, which is awaited; the ?. gives null
            // when the wrapper is null, otherwise its ServiceResponse1 payload.
            return (await server.Call<ServiceLookup_PortTypeClient, ServiceLookup_PortType, Task<ServiceResponse>>(credential, authentication, async (RenvadexService) => {
                // The lambda captures the header and input built above, so whatever client
                // server.Call supplies sends exactly those objects.
                var _ret = await RenvadexService.ServiceAsync(_authenticationInfo, Service_3daeb35);
                return _ret;
            }))?.ServiceResponse1;
        }

        /// <summary>
        /// Passing the ServiceAsync method group makes BaseWS.GetResponse return a Task, which is
        /// awaited here to surface the OutputMapping4.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping4> ServiceAsync(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, InputMapping4AsyncProxy Service_3daeb35Proxy)
        {
            return await BaseWS.GetResponse(ServiceAsync, server, credentialProxy, Service_3daeb35Proxy);
        }
        #endregion
        #endregion

        #region GetPriority
        #region Sync
        #region Private
        /// <summary>
        /// Inner sync worker for GetPriority, passed as a method group by the sync and callback
        /// overloads; the port method returns OutputMapping6 directly, so there is no wrapper to
        /// unwrap.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping6 GetPriority(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6Proxy GetPriority1_5101de01Proxy)
        {
            // Uses the SRV header type because GetPriority belongs to the same ServiceLookup port
            // type as Service.
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SRV.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetPriority1_5101de01 = new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6();

            // The synchronous proxy fills the new InputMapping6 in place and must finish before
            // the Call below sends it.
            GetPriority1_5101de01Proxy.Invoke(GetPriority1_5101de01);
            // The third generic argument is the plain OutputMapping6, so whatever the lambda
            // returns is also this method's result.
            return server.Call<ServiceLookup_PortTypeClient, ServiceLookup_PortType, RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping6>(credential, authentication, (RenvadexService) => {
                var _ret = RenvadexService.GetPriority(_authenticationInfo, GetPriority1_5101de01);
                return _ret;
            });

        }
        #endregion

        /// <summary>
        /// credentialProxy has no [AllowNull] here, so NullGuard treats it as required, unlike in
        /// the callback and awaitable GetPriority overloads.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping6 GetPriority(this RENVADEXServer server, GetCredentialProxy credentialProxy, RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6Proxy GetPriority1_5101de01Proxy)
        {
            return BaseWS.GetResponse(GetPriority, server, credentialProxy, GetPriority1_5101de01Proxy);
        }
        #endregion

        #region Async
        #region Private
        #endregion

        /// <summary>
        /// Reuses the inner GetPriority worker; results and errors arrive only through the two
        /// callbacks.
        /// </summary>
        public static void GetPriorityAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping6> responseCallback, ErrorCallback errorCallback, RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6Proxy GetPriority1_5101de01Proxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetPriority, dispatcher, responseCallback, errorCallback, GetPriority1_5101de01Proxy);
        }
        #endregion

        #region AsyncAwait
        #region Private
        #endregion

        /// <summary>
        /// Same order as the sync worker, but the input proxy is awaited and the generated
        /// GetPriorityAsync returns a GetPriorityResponse wrapper.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping6> GetPriorityAsync(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6AsyncProxy GetPriority_6e0f58b6Proxy)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SRV.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetPriority_6e0f58b6 = new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6();

            // Awaited before the call so the InputMapping6 is complete when the lambda captures
            // and sends it.
            await GetPriority_6e0f58b6Proxy.Invoke(GetPriority_6e0f58b6);
            // Unwraps GetPriorityResponse1 after awaiting; a null wrapper becomes a null
            // OutputMapping6 rather than an exception at this step.
            return (await server.Call<ServiceLookup_PortTypeClient, ServiceLookup_PortType, Task<GetPriorityResponse>>(credential, authentication, async (RenvadexService) => {
                var _ret = await RenvadexService.GetPriorityAsync(_authenticationInfo, GetPriority_6e0f58b6);
                return _ret;
            }))?.GetPriorityResponse1;

        }

        /// <summary>
        /// Passes the awaitable credential-taking GetPriorityAsync to BaseWS.GetResponse and awaits
        /// the Task it returns.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping6> GetPriorityAsync(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, RENVADEX.Core.SOAP.Remedy.SRV.InputMapping6AsyncProxy GetPriority_6e0f58b6Proxy)
        {
            return await BaseWS.GetResponse(GetPriorityAsync, server, credentialProxy, GetPriority_6e0f58b6Proxy);
        }
        #endregion
        #endregion

        #region ServiceOBO
        #region Sync
        #region Private
        /// <summary>
        /// Calls the OBO_SVC port type, yet returns the SRV OutputMapping41; there is no input
        /// proxy, and the two strings go straight into an InputMapping41.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping41 ServiceOBO(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string CallType, [AllowNull]string OBOUserLoginID)
        {
            // Header built from the explicit credential and authentication string, exactly as for
            // the SRV lookup calls.
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SRV.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The generated OBO port method is named Service, so the inline InputMapping41 carries
            // CallType and OBOUserLoginID verbatim, nulls included.
            return server.Call<OBO_SVC_PortTypeClient, OBO_SVC_PortType, RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping41>(credential, authentication, (RenvadexService) => {
                var _ret = RenvadexService.Service(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping41()
						{
							CallType = CallType,
							OBOUserLoginID = OBOUserLoginID,
						});
                return _ret;
            });

        }
        #endregion

        /// <summary>
        /// CallType and OBOUserLoginID are forwarded in this order and match the inner worker's
        /// trailing parameters by position; since both are strings, swapping them still compiles
        /// but puts each value in the other request field.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping41 ServiceOBO(this RENVADEXServer server, GetCredentialProxy credentialProxy, [AllowNull]string CallType, [AllowNull]string OBOUserLoginID)
        {
            return BaseWS.GetResponse(ServiceOBO, server, credentialProxy, CallType, OBOUserLoginID);
        }
        #endregion

        #region Async
        #region Private
        #endregion

        /// <summary>
        /// Callback variant over the inner ServiceOBO worker, forwarding the two strings in the
        /// same order as the sync overload.
        /// </summary>
        public static void ServiceOBOAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping41> responseCallback, ErrorCallback errorCallback, [AllowNull]string CallType, [AllowNull]string OBOUserLoginID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, ServiceOBO, dispatcher, responseCallback, errorCallback, CallType, OBOUserLoginID);
        }
        #endregion

        #region AsyncAwait
        #region Private
        #endregion

        /// <summary>
        /// Named ServiceAsyncOBO, not ServiceOBOAsync as the callback variant is; callers must use
        /// this name to get a Task.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping41> ServiceAsyncOBO(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string CallType, [AllowNull]string OBOUserLoginID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SRV.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // For OBO the wrapper type is ServiceResponse1 and its payload property is
            // ServiceResponse, the reverse of the Service lookup naming above, so the two unwraps
            // are easy to mix up.
            return (await server.Call<OBO_SVC_PortTypeClient, OBO_SVC_PortType, Task<ServiceResponse1>>(credential, authentication, async (RenvadexService) => {
                var _ret = await RenvadexService.ServiceAsync(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.SRV.InputMapping41()
						{
							CallType = CallType,
							OBOUserLoginID = OBOUserLoginID,
						});
                return _ret;
            }))?.ServiceResponse;

        }

        /// <summary>
        /// Awaits BaseWS.GetResponse over ServiceAsyncOBO; both strings are forwarded positionally
        /// in the order CallType, OBOUserLoginID.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.SRV.OutputMapping41> ServiceAsyncOBO(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]string CallType, [AllowNull]string OBOUserLoginID)
        {
            return await BaseWS.GetResponse(ServiceAsyncOBO, server, credentialProxy, CallType, OBOUserLoginID);
        }
        #endregion
        #endregion
        #endregion

        #region SLM
        #region GetSLM_MeasurementList
        #region Sync
        #region Private
        /// <summary>
        /// SLM measurement listing; the port method returns the SLM_Measurement array itself,
        /// passed back unchanged, so an empty or null array reaches the caller as is.
        /// </summary>
        private static SLM_Measurement[] GetSLM_MeasurementList(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string Qualification, [AllowNull]string startRecord, [AllowNull]string maxLimit)
        {
            // The SLM AuthenticationInfo is required by the SLM port type; the SRV header type
            // cannot be used here.
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SLM.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return server.Call<SLM_Measurement_PortTypeClient, SLM_Measurement_PortType, SLM_Measurement[]>(credential, authentication, (RenvadexService) => {
                // Qualification, startRecord and maxLimit are strings sent verbatim with no
                // parsing or range check, so a value such as "0" or "abc" reaches the server as
                // written.
                var _ret = RenvadexService.GetList(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.SLM.InputMapping5()
						{
							Qualification = Qualification,
							startRecord = startRecord,
							maxLimit = maxLimit,
						});
                return _ret;
            });

        }
        #endregion

        /// <summary>
        /// The explicit type arguments state three string inputs and an SLM_Measurement[] result
        /// for BaseWS.GetResponse instead of leaving them to inference from the method group.
        /// </summary>
        public static SLM_Measurement[] GetSLM_MeasurementList(this RENVADEXServer server, GetCredentialProxy credentialProxy, [AllowNull]string Qualification, [AllowNull]string startRecord, [AllowNull]string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, SLM_Measurement[]>(GetSLM_MeasurementList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        #endregion

        #region Async
        #region Private
        #endregion

        /// <summary>
        /// Callback variant; the three query strings are forwarded in Qualification, startRecord,
        /// maxLimit order to match the inner worker.
        /// </summary>
        public static void GetSLM_MeasurementListAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<SLM_Measurement[]> responseCallback, ErrorCallback errorCallback, [AllowNull]string Qualification, [AllowNull]string startRecord, [AllowNull]string maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, GetSLM_MeasurementList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
        }
        #endregion

        #region AsyncAwait
        #region Private
        #endregion

        /// <summary>
        /// Awaitable listing that sends the same InputMapping5 as the sync worker, but through
        /// GetListAsync.
        /// </summary>
        public static async Task<SLM_Measurement[]> GetSLM_MeasurementListAsync(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string Qualification, [AllowNull]string startRecord, [AllowNull]string maxLimit)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.SLM.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The SLM GetListResponse wrapper is awaited and its GetListResponse1 array returned,
            // or null when the wrapper is null.
            return (await server.Call<SLM_Measurement_PortTypeClient, SLM_Measurement_PortType, Task<RENVADEX.Core.SOAP.Remedy.SLM.GetListResponse>>(credential, authentication, async (RenvadexService) => {
                var _ret = await RenvadexService.GetListAsync(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.SLM.InputMapping5()
						{
							Qualification = Qualification,
							startRecord = startRecord,
							maxLimit = maxLimit,
						});
                return _ret;
            }))?.GetListResponse1;

        }

        /// <summary>
        /// The result type argument is Task&lt;SLM_Measurement[]&gt;, so BaseWS.GetResponse returns
        /// the awaitable produced by the overload above.
        /// </summary>
        public static async Task<SLM_Measurement[]> GetSLM_MeasurementListAsync(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]string Qualification, [AllowNull]string startRecord, [AllowNull]string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<SLM_Measurement[]>>(GetSLM_MeasurementListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        #endregion
        #endregion
        #endregion

        #region TMS
        #region QueryTaskPlusRelationshipsAndWorkInfo
        #region Sync
        #region Private
        /// <summary>
        /// TMS.Task is written out in full because the unqualified non-generic Task is ambiguous
        /// with System.Threading.Tasks.Task under these usings; the generic Task&lt;T&gt; still
        /// resolves to the System type.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskPlusRelationshipsAndWorkInfo(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            // TMS header type, required by the TMS_TaskInterface port type.
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Call returns the whole OutputMapping; the ?.Task after it hands back only the task
            // record, or null when the mapping is null.
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping>(credential, authentication, (RenvadexService) => {
                var _ret = RenvadexService.QueryTaskPlusRelationshipsAndWorkInfo(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping()
						{
							TaskID = TaskID,
						});
                return _ret;
            })?.Task;

        }
        #endregion

        /// <summary>
        /// Explicit type arguments fix a single string input and a TMS.Task result for
        /// BaseWS.GetResponse.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskPlusRelationshipsAndWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, [AllowNull]string TaskID)
        {
            return BaseWS.GetResponse<string, RENVADEX.Core.SOAP.Remedy.TMS.Task>(QueryTaskPlusRelationshipsAndWorkInfo, server, credentialProxy, TaskID);
        }
        #endregion

        #region Async
        #region Private
        #endregion

        /// <summary>
        /// Callback variant over the inner worker; the TMS.Task or the error goes only to the
        /// callbacks.
        /// </summary>
        public static void QueryTaskPlusRelationshipsAndWorkInfoAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.TMS.Task> responseCallback, ErrorCallback errorCallback, [AllowNull]string TaskID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, QueryTaskPlusRelationshipsAndWorkInfo, dispatcher, responseCallback, errorCallback, TaskID);
        }
        #endregion

        #region AsyncAwait
        #region Private
        #endregion

        /// <summary>
        /// This awaitable TMS form reads the credential through ?., so a null credential leaves
        /// userName and password null in the header while the credential itself still goes to
        /// server.Call.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> QueryTaskPlusRelationshipsAndWorkInfoAsync(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential?.UserName;
            _authenticationInfo.password = credential?.Password;
            _authenticationInfo.authentication = authentication;

            // Two-level unwrap: the lambda strips the response wrapper to an OutputMapping, then
            // ?.Task takes the record; a null at either level gives a null result.
            return (await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping>>(credential, authentication, async (RenvadexService) => {
                var _ret = await RenvadexService.QueryTaskPlusRelationshipsAndWorkInfoAsync(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping()
						{
							TaskID = TaskID,
						});
                // Unwrapping inside the lambda is why Call's type argument is Task<OutputMapping>
                // rather than the generated response type.
                return _ret?.QueryTaskPlusRelationshipsAndWorkInfoResponse1;
            }))?.Task;

        }

        /// <summary>
        /// Awaits the Task&lt;TMS.Task&gt; that BaseWS.GetResponse builds from the
        /// credential-taking overload above.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> QueryTaskPlusRelationshipsAndWorkInfoAsync(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]string TaskID)
        {
            return await BaseWS.GetResponse<string, Task<RENVADEX.Core.SOAP.Remedy.TMS.Task>>(QueryTaskPlusRelationshipsAndWorkInfoAsync, server, credentialProxy, TaskID);
        }
        #endregion
        #endregion

        #region QueryTaskPlusRelationships
        #region Sync
        #region Private
        /// <summary>
        /// Same flow as the work-info query, but each TMS operation has its own numbered mapping
        /// pair (InputMapping2 / OutputMapping2 here), and the pair must match the port method
        /// being called.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskPlusRelationships(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Returns only the Task member of OutputMapping2; ?. makes a null mapping a null
            // result.
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping2>(credential, authentication, (RenvadexService) => {
                var _ret = RenvadexService.QueryTaskPlusRelationships(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping2()
						{
							TaskID = TaskID,
						});
                return _ret;
            })?.Task;

        }
        #endregion

        /// <summary>
        /// Forwards TaskID to the inner worker through BaseWS.GetResponse, with the input and
        /// result types spelled out.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskPlusRelationships(this RENVADEXServer server, GetCredentialProxy credentialProxy, [AllowNull]string TaskID)
        {
            return BaseWS.GetResponse<string, RENVADEX.Core.SOAP.Remedy.TMS.Task>(QueryTaskPlusRelationships, server, credentialProxy, TaskID);
        }
        #endregion

        #region Async
        #region Private
        #endregion

        /// <summary>
        /// Callback variant forwarding the single TaskID argument.
        /// </summary>
        public static void QueryTaskPlusRelationshipsAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.TMS.Task> responseCallback, ErrorCallback errorCallback, [AllowNull]string TaskID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, QueryTaskPlusRelationships, dispatcher, responseCallback, errorCallback, TaskID);
        }
        #endregion

        #region AsyncAwait
        #region Private
        #endregion

        /// <summary>
        /// Null credential tolerated for the header via ?., as in the other awaitable TMS queries.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> QueryTaskPlusRelationshipsAsync(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential?.UserName;
            _authenticationInfo.password = credential?.Password;
            _authenticationInfo.authentication = authentication;

            // Lambda returns QueryTaskPlusRelationshipsResponse1, and the outer ?.Task extracts
            // the record, so nulls at either step give null.
            return (await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping2>>(credential, authentication, async (RenvadexService) => {
                var _ret = await RenvadexService.QueryTaskPlusRelationshipsAsync(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping2()
						{
							TaskID = TaskID,
						});
                return _ret?.QueryTaskPlusRelationshipsResponse1;
            }))?.Task;

        }

        /// <summary>
        /// Awaitable credential-proxy form; BaseWS.GetResponse receives the overload above and its
        /// Task is awaited.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> QueryTaskPlusRelationshipsAsync(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]string TaskID)
        {
            return await BaseWS.GetResponse<string, Task<RENVADEX.Core.SOAP.Remedy.TMS.Task>>(QueryTaskPlusRelationshipsAsync, server, credentialProxy, TaskID);
        }
        #endregion
        #endregion

        #region QueryTaskPlusWorkInfo
        #region Sync
        #region Private
        /// <summary>
        /// Work-info variant of the task query, using InputMapping1 and OutputMapping1; apart from
        /// those types and the port method it matches the other sync TMS workers.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskPlusWorkInfo(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Call is typed to OutputMapping1, and ?.Task reduces it to the task record.
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping1>(credential, authentication, (RenvadexService) => {
                var _ret = RenvadexService.QueryTaskPlusWorkInfo(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping1()
						{
							TaskID = TaskID,
						});
                return _ret;
            })?.Task;

        }
        #endregion

        /// <summary>
        /// Sync credential-proxy form that passes the inner worker and TaskID to
        /// BaseWS.GetResponse.
        /// </summary>
        public static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskPlusWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, [AllowNull]string TaskID)
        {
            return BaseWS.GetResponse<string, RENVADEX.Core.SOAP.Remedy.TMS.Task>(QueryTaskPlusWorkInfo, server, credentialProxy, TaskID);
        }
        #endregion

        #region Async
        #region Private
        #endregion

        /// <summary>
        /// Callback variant; results and errors arrive only through the callbacks.
        /// </summary>
        public static void QueryTaskPlusWorkInfoAsync(this RENVADEXServer server, [AllowNull]object sender, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.TMS.Task> responseCallback, ErrorCallback errorCallback, [AllowNull]string TaskID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, QueryTaskPlusWorkInfo, dispatcher, responseCallback, errorCallback, TaskID);
        }
        #endregion

        #region AsyncAwait
        #region Private
        #endregion

        /// <summary>
        /// Header fields come from credential?., so a null credential yields null userName and
        /// password.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> QueryTaskPlusWorkInfoAsync(this RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential?.UserName;
            _authenticationInfo.password = credential?.Password;
            _authenticationInfo.authentication = authentication;

            // The lambda unwraps QueryTaskPlusWorkInfoResponse1, and the outer ?.Task picks the
            // record.
            return (await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping1>>(credential, authentication, async (RenvadexService) => {
                var _ret = await RenvadexService.QueryTaskPlusWorkInfoAsync(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping1()
						{
							TaskID = TaskID,
						});
                return _ret?.QueryTaskPlusWorkInfoResponse1;
            }))?.Task;

        }

        /// <summary>
        /// Awaits the Task&lt;TMS.Task&gt; built by BaseWS.GetResponse over the awaitable overload
        /// above.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> QueryTaskPlusWorkInfoAsync(this RENVADEXServer server, [AllowNull]GetCredentialProxy credentialProxy, [AllowNull]string TaskID)
        {
            return await BaseWS.GetResponse<string, Task<RENVADEX.Core.SOAP.Remedy.TMS.Task>>(QueryTaskPlusWorkInfoAsync, server, credentialProxy, TaskID);
        }
        #endregion
        #endregion

        #region QueryTaskOnly
        #region Sync
        #region Private
        /// <summary>
        /// Task-only query using InputMapping4 and OutputMapping4; it has the same shape as the
        /// other sync TMS workers and reads credential.UserName and credential.Password directly.
        /// </summary>
        private static RENVADEX.Core.SOAP.Remedy.TMS.Task QueryTaskOnly(RENVADEXServer server, [AllowNull]NetworkCredential credential, [AllowNull]string authentication, [AllowNull]string TaskID)
        {
            var _authenticationInfo = new RENVADEX.Core.SOAP.Remedy.TMS.AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Call is typed to OutputMapping4, and the ?.Task that follows turns a null mapping
            // into a null result.
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, RENVADEX.Core.SOAP.Remedy.TMS.OutputMapping4>(credential, authentication, (RenvadexService) => {
                var _ret = RenvadexService.QueryTaskOnly(_authenticationInfo,
						new RENVADEX.Core.SOAP.Remedy.TMS.InputMapping4()
						{
							TaskID = TaskID,
						});
                return _ret;
            })?.Task;

        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
