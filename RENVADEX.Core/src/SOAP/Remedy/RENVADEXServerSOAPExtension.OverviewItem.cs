using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Core.SOAP.Remedy.MSO;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    /// Extension of <see cref="RENVADEXServer"/> for Remedy SOAP web service
    /// </summary>
    /// <remarks>For each web service available on server, you can found corresponding synchronous methods, asynchronous methods and tasked asynchronous method</remarks>
    public static partial class RENVADEXServerSOAPExtension
	{
        #region HPD

        #region HPD.HPD Get Incident Worklogs
        /// <summary>
        /// Asynchronously send call to HPD Get Incident Worklogs web service on incident management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. If you use it in a async method, it's better to use <see cref="GetIncidentWorkLogListAsync(RENVADEXServer, GetCredentialProxy, string, string, string)"/> method with credentialProxy parameter.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="Qualification">AR request to use
        /// </param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>A Task return a list of all Incident Worklogs</returns>
        public static async Task<IncidentWorkInfo[]> GetIncidentWorkLogListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
		{
			// A new AuthenticationInfo is built on every call from the credential's current user
			// name and password, so no authentication state is shared between concurrent calls.
			// The same credential and authentication values are also handed separately to
			// server.Call.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			// Call is given the generated Task-returning client, so its result is a Task. Once
			// awaited, the ?. yields null instead of throwing when the response wrapper is null.
			// The worklog array is read from the wrapper's GetListResponse property, while the
			// synchronous client returns the array directly.
			return (await server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, Task<HPD.GetListResponse3>>(credential, authentication, async (RenvadexService) =>
			{
				// Qualification, startRecord and maxLimit are sent as strings exactly as given.
				// Any parsing of startRecord, which counts from 0, or of maxLimit happens on the
				// server.
				return await RenvadexService.GetListAsync(_authenticationInfo, new HPD.InputMapping52 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
			}))?.GetListResponse;
		}

        /// <summary>
        /// Asynchronously send call to HPD Get Incident Worklogs web service on incident management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. You can use it in a async method
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>A Task return a list of all Incident Worklogs</returns>
        public static async Task<IncidentWorkInfo[]> GetIncidentWorkLogListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
		{
			// The method group binds to the NetworkCredential overload of
			// GetIncidentWorkLogListAsync, which returns a Task, so the awaited result here is the
			// unwrapped worklog array. Qualification, startRecord and maxLimit must stay in the
			// same order as that overload's parameters.
			return await BaseWS.GetResponse<string, string, string, Task<IncidentWorkInfo[]>>(GetIncidentWorkLogListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
		}
		#endregion
		#region HPD.HPD Create Incident Worklog
		/// <summary>
		/// Synchronously send call to HPD Create Incident Worklog web service on incident management server
		/// </summary>
		/// <param name="server">Server extended</param>
		/// <param name="credential">Encrypted client credentials to authenticate</param>
		/// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
		/// <param name="WorkInfoProxy">Input creation mapping proxy : callback rename to: WorkInfo</param>
		/// <returns>Output Create Mapping : Work Log ID </returns>
		private static string CreateIncidentWorkLog(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping6WorkInfoProxy WorkInfoProxy)
		{
			// The AuthenticationInfo is rebuilt per call from the credential, so a changed
			// password takes effect on the next call.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			var CreateWorkLog1 = new HPD.InputMapping6();
			var WorkInfo = new InputMapping6WorkInfo();
			// The caller's proxy fills the WorkInfo fields before the request is sent. Anything
			// the proxy does not set keeps its default value in the outgoing mapping. The proxy
			// runs synchronously here, so it must finish setting fields before it returns.
			WorkInfoProxy(WorkInfo);
			CreateWorkLog1.WorkInfo = WorkInfo;
			// If the server returns no output mapping, the ?. makes this method return null
			// instead of throwing, so callers must handle a null Work Log ID.
			return server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, HPD.OutputMapping6>(credential, authentication, (RenvadexService) => {
				return RenvadexService.CreateWorkLog(_authenticationInfo, CreateWorkLog1);
			})?.Work_Log_ID;
		}

        /// <summary>
        /// Synchronously send call to HPD Create Incident Worklog web service on incident management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="WorkInfoProxy">Input creation mapping proxy : callback rename to: WorkInfo</param>
        /// <returns>Output Create Mapping : Work Log ID </returns>
		public static string CreateIncidentWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping6WorkInfoProxy WorkInfoProxy)
		{
			// The method group binds to the private CreateIncidentWorkLog overload that takes a
			// NetworkCredential and an authentication string, not to this public one, because only
			// that overload fits the delegate BaseWS.GetResponse expects. If the private
			// overload's parameter list or order changes, the compiler may pick another overload
			// or fail, so keep both signatures in step. The trailing true is passed through
			// unchanged to BaseWS.
			return BaseWS.GetResponse(CreateIncidentWorkLog, server, credentialProxy, WorkInfoProxy, true);
		}

        /// <summary>
        /// Asynchronously send call to HPD Create Incident Worklog web service on incident management server
        /// </summary>
        /// <remarks>
        /// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="sender">Caller object. (Mandatory only for async method)</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
        /// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="String"/> parameter </param>
        /// <param name="errorCallback">The delegate to call when the response is fault.</param>
        /// <param name="WorkInfoProxy">Input creation mapping proxy : callback rename to: WorkInfo</param>
		public static void CreateIncidentWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping6WorkInfoProxy WorkInfoProxy)
		{
			// Unlike the Task overloads, this method returns at once. The result of the private
			// CreateIncidentWorkLog reaches responseCallback through BaseWS and the given
			// dispatcher, and a fault reaches errorCallback. WorkInfoProxy and true are forwarded
			// in that order after the callbacks.
			BaseWS.GetAsync(sender, server, credentialProxy, CreateIncidentWorkLog, dispatcher, responseCallback, errorCallback, WorkInfoProxy, true);
		}

		/// <summary>
		/// Asynchronously send call to HPD Create Incident Worklog web service on incident management server
		/// </summary>
		/// <remarks>
		/// This method return a Task. If you use it in a async method, it's better to use <see cref="CreateIncidentWorkLogAsync(RENVADEXServer, GetCredentialProxy, InputMapping6WorkInfoAsyncProxy)"/> method with credentialProxy parameter.
		/// </remarks>
		/// <param name="server">Server extended</param>
		/// <param name="credential">Encrypted client credentials to authenticate</param>
		/// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
		/// <param name="WorkInfoProxy">Async input creation mapping proxy : callback rename to: WorkInfo</param>
		/// <returns>Output Create Mapping : Work Log ID </returns>
		public static async Task<string> CreateIncidentWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
		{
			// The AuthenticationInfo is rebuilt per call and captured by the lambda below. It is
			// not reused across requests.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			var CreateWorkLog1 = new HPD.InputMapping6();
			var WorkInfo = new InputMapping6WorkInfo();
			// The async proxy is awaited before WorkInfo is attached and the call is made, so
			// fields the proxy sets after its own awaits are still included in the request. If
			// this await moves below the call, those fields would be sent unset.
			await WorkInfoProxy(WorkInfo);
			CreateWorkLog1.WorkInfo = WorkInfo;
			// After the await, ?. turns a null output mapping into a null Work Log ID.
			return (await server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, Task<HPD.OutputMapping6>>(credential, authentication, async (RenvadexService) =>
			{
				return (await RenvadexService.CreateWorkLogAsync(_authenticationInfo, CreateWorkLog1))?.CreateWorkLogResponse1;
			}))?.Work_Log_ID;
		}

        /// <summary>
        /// Asynchronously send call to HPD Create Incident Worklog web service on incident management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. You can use it in a async method.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="WorkInfoProxy">Async input creation mapping proxy : callback rename to: WorkInfo</param>
        /// <returns>Output Create Mapping : Work Log ID </returns>
		public static async Task<string> CreateIncidentWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
		{
			// The method group binds to the NetworkCredential overload of
			// CreateIncidentWorkLogAsync, the one taking an async proxy. Awaiting the result gives
			// the Work Log ID, or null when the server returned no response object.
			return await BaseWS.GetResponse(CreateIncidentWorkLogAsync, server, credentialProxy, WorkInfoProxy, true);
		}
        #endregion
        #region HPD.HPD Set Incident Worklog
        /// <summary>
        /// Synchronously send call to HPD Set Incident Worklog web service on incident management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="UpdateWorkInfoProxy">Input update mapping proxy : callback rename to: UpdateWorkInfo</param>
        /// <returns>Output Update Mapping : Instance Id </returns>
		private static string SetIncidentWorkLog(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
		{
			// The AuthenticationInfo is built fresh for this request only.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			var SetWorkLog1 = new HPD.InputMapping7();
			var UpdateWorkInfo = new InputMapping7UpdateWorkInfo();
			// The caller's proxy fills UpdateWorkInfo before it is attached to the request. Fields
			// it leaves alone go out with their default values.
			UpdateWorkInfoProxy(UpdateWorkInfo);
			SetWorkLog1.UpdateWorkInfo = UpdateWorkInfo;
			// A null output mapping gives a null Instance Id rather than an exception.
			return server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, HPD.OutputMapping7>(credential, authentication, (RenvadexService) => {
				return RenvadexService.SetWorkLog(_authenticationInfo, SetWorkLog1);
			})?.InstanceId;
		}

        /// <summary>
        /// Synchronously send call to HPD Set Incident Worklog web service on incident management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="UpdateWorkInfoProxy">Input update mapping proxy : callback rename to: UpdateWorkInfo</param>
        /// <returns>Output Update Mapping : Instance Id </returns>
		public static string SetIncidentWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
		{
			// The method group binds to the private SetIncidentWorkLog overload taking a
			// NetworkCredential and an authentication string; this public overload takes a
			// GetCredentialProxy, so it is never handed to BaseWS and does not call itself. The
			// trailing true is passed through unchanged.
			return BaseWS.GetResponse(SetIncidentWorkLog, server, credentialProxy, UpdateWorkInfoProxy, true);
		}

        /// <summary>
        /// Asynchronously send call to HPD Set Incident Worklog web service on incident management server
        /// </summary>
        /// <remarks>
        /// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="sender">Caller object. (Mandatory only for async method)</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
        /// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="String"/> parameter </param>
        /// <param name="errorCallback">The delegate to call when the response is fault.</param>
        /// <param name="UpdateWorkInfoProxy">Input update mapping proxy : callback rename to: UpdateWorkInfo</param>
		public static void SetIncidentWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
		{
			// This returns immediately. The Instance Id from the private SetIncidentWorkLog is
			// delivered through BaseWS on the given dispatcher to responseCallback, and a fault is
			// delivered to errorCallback.
			BaseWS.GetAsync(sender, server, credentialProxy, SetIncidentWorkLog, dispatcher, responseCallback, errorCallback, UpdateWorkInfoProxy, true);
		}

		/// <summary>
		/// Asynchronously send call to HPD Set Incident Worklog web service on incident management server
		/// </summary>
		/// <remarks>
		/// This method return a Task. If you use it in a async method, it's better to use <see cref="SetIncidentWorkLogAsync(RENVADEXServer, GetCredentialProxy, InputMapping7UpdateWorkInfoAsyncProxy)"/> method with credentialProxy parameter.
		/// </remarks>
		/// <param name="server">Server extended</param>
		/// <param name="credential">Encrypted client credentials to authenticate</param>
		/// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
		/// <param name="UpdateWorkInfoProxy">Async input update mapping proxy : callback rename to: UpdateWorkInfo</param>
		/// <returns>Output Update Mapping : Instance Id </returns>
		public static async Task<string> SetIncidentWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
		{
			// The AuthenticationInfo is built fresh for this request and captured by the lambda.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			var SetWorkLog1 = new HPD.InputMapping7();
			var UpdateWorkInfo = new InputMapping7UpdateWorkInfo();
			// The async proxy is awaited to completion before the request is built and sent, so
			// every field it sets, including those set after its own awaits, reaches the server.
			await UpdateWorkInfoProxy(UpdateWorkInfo);
			SetWorkLog1.UpdateWorkInfo = UpdateWorkInfo;
			// After the await, a null output mapping gives a null Instance Id.
			return (await server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, Task<HPD.OutputMapping7>>(credential, authentication, async (RenvadexService) =>
			{
				return (await RenvadexService.SetWorkLogAsync(_authenticationInfo, SetWorkLog1))?.SetWorkLogResponse1;
			}))?.InstanceId;
		}

        /// <summary>
        /// Asynchronously send call to HPD Set Incident Worklog web service on incident management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. You can use it in a async method.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="UpdateWorkInfoProxy">Async input update mapping proxy : callback rename to: UpdateWorkInfo</param>
        /// <returns>Output Update Mapping : Instance Id </returns>
		public static async Task<string> SetIncidentWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
		{
			// The method group binds to the NetworkCredential overload of SetIncidentWorkLogAsync,
			// so the awaited value is the Instance Id, or null.
			return await BaseWS.GetResponse(SetIncidentWorkLogAsync, server, credentialProxy, UpdateWorkInfoProxy, true);
		}
        #endregion
        #endregion
        #region MSO

        #region MSO.MSO Get Overview Item list
        #region Private call
        /// <summary>
        /// Synchronously send call to MSO Get Overview Item list web service on middle office management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>List of retrieved Overview Item</returns>
        private static OverviewItem[] GetOverviewItemList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The AuthenticationInfo is built per call from the credential's user name and
            // password.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The synchronous client returns the OverviewItem array directly, so no wrapper is
            // unwrapped here. A null array is passed on unchanged.
            return server.Call<OverviewConsole_PortTypeClient, OverviewConsole_PortType, OverviewItem[]>(credential, authentication, (RenvadexService) => {
                // The query strings go out unchanged. startRecord counts from 0, and neither value
                // is checked here.
                return RenvadexService.GetList(_authenticationInfo, new MSO.InputMapping5 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
        }
        #endregion

        /// <summary>
        /// Synchronously send call to MSO Get Overview Item list web service on middle office management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>List of retrieved Overview Item</returns>
        public static OverviewItem[] GetOverviewItemList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group binds to the private GetOverviewItemList overload. Qualification,
            // startRecord and maxLimit are forwarded to BaseWS in this order, which must match
            // that overload's parameter order.
            return BaseWS.GetResponse<string, string, string, OverviewItem[]>(GetOverviewItemList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item list web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="sender">Caller object. (Mandatory only for async method)</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
        /// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="OverviewItem[]"/> parameter.</param>
        /// <param name="errorCallback">The delegate to call when the response is fault.</param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        public static void GetOverviewItemListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<OverviewItem[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // This returns immediately. The query strings follow the callbacks in the same order
            // as the private GetOverviewItemList parameters, and the resulting array is delivered
            // through the dispatcher.
            BaseWS.GetAsync(sender, server, credentialProxy, GetOverviewItemList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item list web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. If you use it in a async method, it's better to use <see cref="GetOverviewItemListAsync(RENVADEXServer, GetCredentialProxy, string, string, string)"/> method with credentialProxy parameter.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>A Task return a list of all Overview Items</returns>
        public static async Task<OverviewItem[]> GetOverviewItemListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The AuthenticationInfo is built per call and captured by the async lambda.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The async client returns a GetListResponse wrapper. The array is its
            // GetListResponse1 property, and a null wrapper gives null.
            return (await server.Call<OverviewConsole_PortTypeClient, OverviewConsole_PortType, Task<MSO.GetListResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetListAsync(_authenticationInfo, new MSO.InputMapping5 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetListResponse1;
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item list web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. You can use it in a async method
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>A Task return a list of all Overview Items</returns>
        public static async Task<OverviewItem[]> GetOverviewItemListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group binds to the NetworkCredential overload of
            // GetOverviewItemListAsync, which returns a Task.
            return await BaseWS.GetResponse<string, string, string, Task<OverviewItem[]>>(GetOverviewItemListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #region MSO.MSO Get Overview Item Last Modify Date
        #region Private call
        /// <summary>
        /// Synchronously send call to MSO Get Overview Item Last Modify Date web service on middle office management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="ID">Overview Item ID to search</param>
        /// <returns>Overview Item from server</returns>
        private static OverviewItemLight GetOverviewItemLastModifyDate(RENVADEXServer server, NetworkCredential credential, string authentication, string ID)
        {
            // The AuthenticationInfo is built per call from the credential.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The synchronous client returns the OverviewItemLight directly.
            return server.Call<OverviewConsole_PortTypeClient, OverviewConsole_PortType, OverviewItemLight>(credential, authentication, (RenvadexService) => {
                // The ID is sent as given, with no check for null or empty.
                return RenvadexService.GetLastModifyDate(_authenticationInfo, new MSO.InputMapping6 { ID = ID });
            });
        }
        #endregion

        /// <summary>
        /// Synchronously send call to MSO Get Overview Item Last Modify Date web service on middle office management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="ID">Overview Item ID to search</param>
        /// <returns>Overview Item from server</returns>
        public static OverviewItemLight GetOverviewItemLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string ID)
        {
            // The method group binds to the private GetOverviewItemLastModifyDate overload. The ID
            // is forwarded without any check.
            return BaseWS.GetResponse<string, OverviewItemLight>(GetOverviewItemLastModifyDate, server, credentialProxy, ID, true);
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item Last Modify Date web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="sender">Caller object. (Mandatory only for async method)</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
        /// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="OverviewItemLight"/> parameter.</param>
        /// <param name="errorCallback">The delegate to call when the response is fault.</param>
        /// <param name="ID">Overview Item ID to search</param>
        public static void GetOverviewItemLastModifyDateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<OverviewItemLight> responseCallback, ErrorCallback errorCallback, string ID)
        {
            // This returns immediately. The ID is forwarded to the private
            // GetOverviewItemLastModifyDate, and its result reaches responseCallback through the
            // dispatcher.
            BaseWS.GetAsync(sender, server, credentialProxy, GetOverviewItemLastModifyDate, dispatcher, responseCallback, errorCallback, ID, true);
        }


        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item Last Modify Date web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. If you use it in a async method, it's better to use <see cref="GetOverviewItemLastModifyDateAsync(RENVADEXServer, GetCredentialProxy, string)"/> method with credentialProxy parameter.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="ID">Overview Item ID to search</param>
        /// <returns>Overview Item from server</returns>
        public static async Task<OverviewItemLight> GetOverviewItemLastModifyDateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string ID)
        {
            // The AuthenticationInfo is built per call and captured by the async lambda.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The async client wraps the result, which is read from GetLastModifyDateResponse1. A
            // null wrapper gives null.
            return (await server.Call<OverviewConsole_PortTypeClient, OverviewConsole_PortType, Task<MSO.GetLastModifyDateResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new MSO.InputMapping6 { ID = ID });
            }))?.GetLastModifyDateResponse1;
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item Last Modify Date web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. You can use it in a async method.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="ID">Overview Item ID to search</param>
        /// <returns>Overview Item from server</returns>
        public static async Task<OverviewItemLight> GetOverviewItemLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string ID)
        {
            // The method group binds to the NetworkCredential overload of
            // GetOverviewItemLastModifyDateAsync.
            return await BaseWS.GetResponse<string, Task<OverviewItemLight>>(GetOverviewItemLastModifyDateAsync, server, credentialProxy, ID, true);
        }
        #endregion
        #region MSO.MSO Get Overview Item Schedule
        #region Private call
        /// <summary>
        /// Synchronously send call to MSO Get Overview Item Schedule web service on middle office management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>List of retrieved Overview Item</returns>
        private static OutputMapping7ScheduledItem[] GetOverviewItemSchedule(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The AuthenticationInfo is built per call from the credential.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The synchronous client returns the scheduled items directly.
            return server.Call<OverviewConsole_PortTypeClient, OverviewConsole_PortType, OutputMapping7ScheduledItem[]>(credential, authentication, (RenvadexService) => {
                // The query strings go out unchanged in a schedule mapping, which is a different
                // type from the list mapping.
                return RenvadexService.GetSchedule(_authenticationInfo, new MSO.InputMapping7 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
        }
        #endregion

        /// <summary>
        /// Synchronously send call to MSO Get Overview Item Schedule web service on middle office management server
        /// </summary>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>List of retrieved Overview Item</returns>
        public static OutputMapping7ScheduledItem[] GetOverviewItemSchedule(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group binds to the private GetOverviewItemSchedule overload. The three
            // query strings are forwarded in the same order as that overload's parameters.
            return BaseWS.GetResponse<string, string, string, OutputMapping7ScheduledItem[]>(GetOverviewItemSchedule, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item Schedule web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="sender">Caller object. (Mandatory only for async method)</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
        /// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="OutputMapping7ScheduledItem[]"/> parameter.</param>
        /// <param name="errorCallback">The delegate to call when the response is fault.</param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        public static void GetOverviewItemScheduleAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<OutputMapping7ScheduledItem[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // This returns immediately. The query strings are forwarded to the private
            // GetOverviewItemSchedule in parameter order.
            BaseWS.GetAsync(sender, server, credentialProxy, GetOverviewItemSchedule, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }


        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item Schedule web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. If you use it in a async method, it's better to use <see cref="GetOverviewItemScheduleAsync(RENVADEXServer, GetCredentialProxy, string, string, string)"/> method with credentialProxy parameter.
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credential">Encrypted client credentials to authenticate</param>
        /// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>A Task return a list of all Overview Items</returns>
        public static async Task<OutputMapping7ScheduledItem[]> GetOverviewItemScheduleAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The AuthenticationInfo is built per call and captured by the async lambda.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The async client wraps the items in GetScheduleResponse, which are read from
            // GetScheduleResponse1. A null wrapper gives null.
            return (await server.Call<OverviewConsole_PortTypeClient, OverviewConsole_PortType, Task<GetScheduleResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetScheduleAsync(_authenticationInfo, new MSO.InputMapping7 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetScheduleResponse1;
        }

        /// <summary>
        /// Asynchronously send call to MSO Get Overview Item Schedule web service on middle office management server
        /// </summary>
        /// <remarks>
        /// This method return a Task. You can use it in a async method
        /// </remarks>
        /// <param name="server">Server extended</param>
        /// <param name="credentialProxy">
        /// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
        /// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
        /// </param>
        /// <param name="Qualification">AR request to use</param>
        /// <param name="startRecord">Index of first retrieve record on total records. Start with 0</param>
        /// <param name="maxLimit">Max records retrieve from server</param>
        /// <returns>A Task return a list of all Overview Items</returns>
        public static async Task<OutputMapping7ScheduledItem[]> GetOverviewItemScheduleAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group binds to the NetworkCredential overload of
            // GetOverviewItemScheduleAsync.
            return await BaseWS.GetResponse<string, string, string, Task<OutputMapping7ScheduledItem[]>>(GetOverviewItemScheduleAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
		#endregion

		#endregion
		#region CTM

		#region CTM.CTM Create People
		#region Private call

		/// <summary>
		/// Synchronously send call to CTM Create People web service on people management server
		/// </summary>
		/// <param name="server">Server extended</param>
		/// <param name="credential">Encrypted client credentials to authenticate</param>
		/// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
		/// <param name="Create1_53f4093dProxy">Input creation mapping proxy : callback rename from: Create1</param>
		/// <returns>Person ID of the created people</returns>
		private static string CreatePeople(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping1Proxy Create1_53f4093dProxy)
		{
			// The AuthenticationInfo is built per call from the credential.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			var Create1 = new CTM.InputMapping1();
			// The proxy fills the creation mapping itself, not a nested field, and it must do so
			// before the call below captures Create1.
			Create1_53f4093dProxy(Create1);
			// A null output mapping gives a null Person ID instead of an exception.
			return server.Call<PeoplePortTypeClient, PeoplePortType, CTM.OutputMapping1>(credential, authentication, (RenvadexService) => {
				return RenvadexService.Create(_authenticationInfo, Create1);
			})?.Person_ID;
		}
		#endregion

		/// <summary>
		/// Synchronously send call to CTM Create People web service on people management server
		/// </summary>
		/// <param name="server">Server extended</param>
		/// <param name="credentialProxy">
		/// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
		/// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
		/// </param>
		/// <param name="Create1_53f4093dProxy">Input creation mapping proxy : callback rename from: Create1</param>
		/// <returns>Person ID of the created people</returns>
		public static string CreatePeople(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping1Proxy Create1_53f4093dProxy)
		{
			// The method group binds to the private CreatePeople overload with a NetworkCredential
			// and an authentication string, not to this public one. Changing that overload's
			// parameter list changes which method BaseWS receives.
			return BaseWS.GetResponse(CreatePeople, server, credentialProxy, Create1_53f4093dProxy, true);
		}

		/// <summary>
		/// Asynchronously send call to CTM Create People web service on people management server
		/// </summary>
		/// <remarks>
		/// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
		/// </remarks>
		/// <param name="server">Server extended</param>
		/// <param name="sender">Caller object. (Mandatory only for async method)</param>
		/// <param name="credentialProxy">
		/// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
		/// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
		/// </param>
		/// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
		/// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="String"/> parameter.</param>
		/// <param name="errorCallback">The delegate to call when the response is fault.</param>
		/// <param name="Create1_53f4093dProxy">Input creation mapping proxy : callback rename from: Create1</param>
		public static void CreatePeopleAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping1Proxy Create1_53f4093dProxy)
		{
			// This returns immediately. The Person ID from the private CreatePeople reaches
			// responseCallback through the dispatcher.
			BaseWS.GetAsync(sender, server, credentialProxy, CreatePeople, dispatcher, responseCallback, errorCallback, Create1_53f4093dProxy, true);
		}

		/// <summary>
		/// Asynchronously send call to CTM Create People web service on people management server
		/// </summary>
		/// <remarks>
		/// This method return a Task. If you use it in a async method, it's better to use <see cref="CreatePeopleAsync(RENVADEXServer, GetCredentialProxy, InputMapping1AsyncProxy)"/> method with credentialProxy parameter.
		/// </remarks>
		/// <param name="server">Server extended</param>
		/// <param name="credential">Encrypted client credentials to authenticate</param>
		/// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
		/// <param name="Create_69e52b1cProxy">Async input creation mapping proxy : callback rename from: Create1</param>
		/// <returns>Person ID of the created people</returns>
		public static async Task<string> CreatePeopleAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping1AsyncProxy Create_69e52b1cProxy)
		{
			// The AuthenticationInfo is built per call and captured by the async lambda.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			var Create1 = new CTM.InputMapping1();
			// The proxy is awaited first, so the creation mapping is complete when CreateAsync
			// sends it.
			await Create_69e52b1cProxy(Create1);
			// After the await, a null output mapping gives a null Person ID.
			return (await server.Call<PeoplePortTypeClient, PeoplePortType, Task<CTM.OutputMapping1>>(credential, authentication, async (RenvadexService) =>
			{
				return (await RenvadexService.CreateAsync(_authenticationInfo, Create1))?.CreateResponse1;
			}))?.Person_ID;
		}

		/// <summary>
		/// Asynchronously send call to CTM Create People web service on people management server
		/// </summary>
		/// <remarks>
		/// This method return a Task. You can use it in a async method.
		/// </remarks>
		/// <param name="server">Server extended</param>
		/// <param name="credentialProxy">
		/// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
		/// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
		/// </param>
		/// <param name="Create_69e52b1cProxy">Async input creation mapping proxy : callback rename from: Create1</param>
		/// <returns>Person ID of the created people</returns>
		public static async Task<string> CreatePeopleAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping1AsyncProxy Create_69e52b1cProxy)
		{
			// The method group binds to the NetworkCredential overload of CreatePeopleAsync, the
			// one taking the async proxy.
			return await BaseWS.GetResponse(CreatePeopleAsync, server, credentialProxy, Create_69e52b1cProxy, true);
		}
		#endregion
		#region CTM.CTM Get People

		#region Private call

		/// <summary>
		/// Synchronously send call to CTM Get People web service on people management server
		/// </summary>
		/// <param name="server">Server extended</param>
		/// <param name="credential">Encrypted client credentials to authenticate</param>
		/// <param name="authentication">Authentication type, see <see cref="AuthenticationInfo.authentication"/></param>
		/// <param name="Internet_Email">Email field on People to search</param>
		/// <returns>List of people corresponding to email</returns>
		private static People[] GetPeople(RENVADEXServer server, NetworkCredential credential, string authentication, string Internet_Email)
		{
			// The AuthenticationInfo is built per call from the credential.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName =credential.UserName;
            _authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			// The e-mail is the only search criterion sent, and the result is an array because
			// several people can share one address. A null array is returned unchanged.
			return server.Call<PeoplePortTypeClient, PeoplePortType, People[]>(credential, authentication, (RenvadexService) => {
				// The e-mail is sent as given, with no normalisation or check for empty.
				return RenvadexService.Get(_authenticationInfo, new CTM.InputMapping2 { Internet_Email = Internet_Email });
			});
		}
		#endregion

		/// <summary>
		/// Synchronously send call to CTM Get People web service on people management server
		/// </summary>
		/// <param name="server">Server extended</param>
		/// <param name="credentialProxy">
		/// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
		/// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
		/// </param>
		/// <param name="Internet_Email">Email field on People to search</param>
		/// <returns>List of people corresponding to email</returns>
		public static People[] GetPeople(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Internet_Email)
		{
			// The method group binds to the private GetPeople overload with a NetworkCredential
			// and an authentication string, so this public overload does not call itself.
			return BaseWS.GetResponse<string, People[]>(GetPeople, server, credentialProxy, Internet_Email, true);
		}

		/// <summary>
		/// Asynchronously send call to CTM Get People web service on people management server
		/// </summary>
		/// <remarks>
		/// This method not return a response. Call <paramref name="responseCallback"/> methodwhen response is received.
		/// </remarks>
		/// <param name="server">Server extended</param>
		/// <param name="sender">Caller object. (Mandatory only for async method)</param>
		/// <param name="credentialProxy">
		/// <para>Proxy to obtain encrypted client credentials to authenticate and <see cref="AuthenticationInfo.authentication"/>.</para>
		/// <para>You can use helper <see cref="GetCredentialProxyHelper"/></para>
		/// </param>
		/// <param name="dispatcher">Targeted call dispatcher. You can use <see cref="System.Windows.Window.Dispatcher"/>.</param>
		/// <param name="responseCallback">The delegate to call when the response is received. Must have a <see cref="People[]"/> parameter.</param>
		/// <param name="errorCallback">The delegate to call when the response is fault.</param>
		/// <param name="Internet_Email">Email field on People to search</param>
		public static void GetPeopleAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<People[]> responseCallback, ErrorCallback errorCallback, string Internet_Email)
		{
			// This returns immediately. The People array from the private GetPeople reaches
			// responseCallback through the dispatcher.
			BaseWS.GetAsync(sender, server, credentialProxy, GetPeople, dispatcher, responseCallback, errorCallback, Internet_Email, true);
		}
		#endregion
		#endregion
	}
}
