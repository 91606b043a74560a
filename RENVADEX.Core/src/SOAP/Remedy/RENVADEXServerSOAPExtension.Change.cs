/*
 * Wraps SOAP operations for changes, change work logs and companies as extension methods on
 * RENVADEXServer, each in four forms: a sync call, a dispatcher-and-callback call, and two
 * Task-based calls. Each operation has a core method taking a NetworkCredential and an
 * authentication string. The core copies both into a fresh AuthenticationInfo, fills a new request
 * object through the caller's proxy delegate when the operation takes one, and passes a lambda to
 * server.Call typed by the generated client and port type. It then reads one field from the output
 * with null propagation. The overloads taking a GetCredentialProxy go through BaseWS.GetResponse
 * or BaseWS.GetAsync with the matching core, so the same request-building steps run in every form.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Net;
#region Shared References
using RENVADEX.Core.SOAP.Remedy.FPL;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.COM;
using RENVADEX.Core.SOAP.Remedy.FCR;
using RENVADEX.Core.SOAP.Remedy.HPD;
using RENVADEX.Core.SOAP.Remedy.INT;
using RENVADEX.Core.SOAP.Remedy.KMG;
using RENVADEX.Core.SOAP.Remedy.PPL;
using RENVADEX.Core.SOAP.Remedy.PRB;
using RENVADEX.Core.SOAP.Remedy.PRO;
using RENVADEX.Core.SOAP.Remedy.RKM;
using RENVADEX.Core.SOAP.Remedy.TMS;
using RENVADEX.Core.SOAP.Service;
using RENVADEX.Core.SOAP.TaskMgnt;
using RENVADEX.Core.SOAP.Clients;
#endregion
namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
#region CHG_ChangeInterface_Out
		/// <summary>
		/// Core of the sync work-info update: it builds the request, sends it on the
		/// CHG_ChangeInterface port and returns the Request_ID of the reply.
		/// </summary>
		private static string SetChangeWorkInfo(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.InputMapping3Proxy SetWorkInfo1_e4d75bc2Proxy)
		{
			// A fresh AuthenticationInfo is built per call from the credential's user name and
			// password plus the authentication string; a null credential throws here, before any
			// request is built or sent.
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.InputMapping3 SetWorkInfo1_e4d75bc2 = new CHG.InputMapping3();
			// The caller's proxy only fills the request object created just above; it must run
			// before server.Call, because the lambda captures this same object and sends whatever
			// state the proxy left in it.
			SetWorkInfo1_e4d75bc2Proxy(SetWorkInfo1_e4d75bc2);
			// The three type arguments pick the generated client class, its port interface and the
			// reply type, and the lambda gets the port instance to call.
			CHG.OutputMapping3 SetWorkInfo1_bb115dd5 = server.Call<CHG_ChangeInterface_PortTypeClient, CHG_ChangeInterface_PortType, CHG.OutputMapping3>(credential, authentication, (RenvadexService) => {
				return RenvadexService.SetWorkInfo(_authenticationInfo, SetWorkInfo1_e4d75bc2);
			});
			// A null reply gives null rather than an exception, so callers must handle a null
			// Request_ID.
			return SetWorkInfo1_bb115dd5?.Request_ID;
		}

		/// <summary>
		/// Hands the private core and the caller's proxy to BaseWS.GetResponse with the credential
		/// proxy in place of a resolved credential and authentication string.
		/// </summary>
		public static string SetChangeWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.InputMapping3Proxy SetWorkInfo1_e4d75bc2Proxy)
		{
			return BaseWS.GetResponse(SetChangeWorkInfo, server, credentialProxy, SetWorkInfo1_e4d75bc2Proxy);
		}

		/// <summary>
		/// Callback form: BaseWS.GetAsync receives the dispatcher and both callbacks, and the
		/// result or error comes back through them rather than as a return value.
		/// </summary>
		public static void SetChangeWorkInfoAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, CHG.InputMapping3Proxy SetWorkInfo1_e4d75bc2Proxy)
		{
			// The lambda forwards server, credential, authentication and proxy in that order to
			// the four-parameter private core, not to the public overload that takes a
			// GetCredentialProxy.
			BaseWS.GetAsync<CHG.InputMapping3Proxy, string>(sender, server, credentialProxy, (c,s, a, t) => SetChangeWorkInfo(c, s, a, t), dispatcher, responseCallback, errorCallback, SetWorkInfo1_e4d75bc2Proxy);
		}

		/// <summary>
		/// Task form of the core: the same steps as the sync core, but the request proxy is awaited
		/// and the port's async method is used.
		/// </summary>
		public static async Task<string> SetChangeWorkInfoAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, CHG.InputMapping3AsyncProxy SetWorkInfo_29d4cb0Proxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.InputMapping3 SetWorkInfo1_e4d75bc2 = new CHG.InputMapping3();
			// The proxy is awaited to completion before the call is sent, so any asynchronous
			// filling of the request is done before it is used.
			await SetWorkInfo_29d4cb0Proxy(SetWorkInfo1_e4d75bc2);
			CHG.OutputMapping3 SetWorkInfo1_bb115dd5 = await server.Call<CHG_ChangeInterface_PortTypeClient, CHG_ChangeInterface_PortType, Task<CHG.OutputMapping3>>(credential, authentication, async (RenvadexService) => {
				// The async port method returns a wrapper, and SetWorkInfoResponse1 inside it
				// holds the same OutputMapping3 that the sync path gets directly; a null wrapper
				// yields null.
				return (await RenvadexService.SetWorkInfoAsync(_authenticationInfo, SetWorkInfo1_e4d75bc2))?.SetWorkInfoResponse1;
			});
			return SetWorkInfo1_bb115dd5?.Request_ID;
		}
		/// <summary>
		/// Passes the Task-returning core to BaseWS.GetResponse and awaits the Task it returns.
		/// </summary>
		public static async Task<string> SetChangeWorkInfoAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.InputMapping3AsyncProxy SetWorkInfo_29d4cb0Proxy)
		{
			return await BaseWS.GetResponse(SetChangeWorkInfoAsync, server, credentialProxy, SetWorkInfo_29d4cb0Proxy);
		}

#endregion
#region CHG_ChangeInterface_Query
		/// <summary>
		/// Sends a single change ID with no caller proxy and returns the BaseChange part of the
		/// reply, or null when the reply is null.
		/// </summary>
		private static RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight GetChangeLastModifyDate(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Infrastructure_Change_ID)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.OutputMapping4 GetLastModifyDate1_39549cd2 = server.Call<CHG_ChangeInterface_PortTypeClient, CHG_ChangeInterface_PortType, CHG.OutputMapping4>(credential, authentication, (RenvadexService) => {
				// The request object is built inside the lambda from the captured ID, so each
				// attempt the Call delegate makes at the port builds it anew.
				return RenvadexService.GetLastModifyDate(_authenticationInfo, new CHG.InputMapping4()
				{
					Infrastructure_Change_ID = Infrastructure_Change_ID
				});
			});
			return GetLastModifyDate1_39549cd2?.BaseChange;
		}

		/// <summary>
		/// Type arguments are given explicitly to pick the one-string-argument GetResponse form,
		/// with ChangeLight as the result.
		/// </summary>
		public static RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight GetChangeLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Infrastructure_Change_ID)
		{
			return BaseWS.GetResponse<string, RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight>(GetChangeLastModifyDate, server, credentialProxy, Infrastructure_Change_ID);
		}

		public static void GetChangeLastModifyDateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight> responseCallback, ErrorCallback errorCallback, string Infrastructure_Change_ID)
		{
			BaseWS.GetAsync<string, RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight>(sender, server, credentialProxy, (c,s, a, t) => GetChangeLastModifyDate(c, s, a, t), dispatcher, responseCallback, errorCallback, Infrastructure_Change_ID);
		}

		/// <summary>
		/// Task form of the lookup; the awaited wrapper's GetLastModifyDateResponse1 stands in for
		/// the sync reply.
		/// </summary>
		public static async Task<RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight> GetChangeLastModifyDateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, string Infrastructure_Change_ID)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.OutputMapping4 GetLastModifyDate1_39549cd2 = await server.Call<CHG_ChangeInterface_PortTypeClient, CHG_ChangeInterface_PortType, Task<CHG.OutputMapping4>>(credential, authentication, async (RenvadexService) => {
				return (await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new CHG.InputMapping4() {
					Infrastructure_Change_ID = Infrastructure_Change_ID
				}))?.GetLastModifyDateResponse1;
			});
			return GetLastModifyDate1_39549cd2?.BaseChange;
		}
		public static async Task<RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight> GetChangeLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Infrastructure_Change_ID)
		{
			// The result type argument is Task<ChangeLight>, so GetResponse returns the core's
			// Task and this method awaits it.
			return await BaseWS.GetResponse<string, Task<RENVADEX.Core.SOAP.Remedy.CHG.ChangeLight>>(GetChangeLastModifyDateAsync, server, credentialProxy, Infrastructure_Change_ID);
		}

#endregion
#region CHG_ChangeInterface_Create
		/// <summary>
		/// Unlike the other change calls, creation goes through the separate
		/// CHG_ChangeInterface_Create client and port, and returns the new
		/// Infrastructure_Change_ID.
		/// </summary>
		private static string CreateChange(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.CreateInputMapProxy Create1_13817ff5Proxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.CreateInputMap Create1_13817ff5 = new CHG.CreateInputMap();
			// Every field the server receives for the new change is the one the proxy sets on this
			// otherwise empty CreateInputMap.
			Create1_13817ff5Proxy(Create1_13817ff5);
			CHG.CreateOutputMap Create1_49109de0 = server.Call<CHG_ChangeInterface_Create_PortTypeClient, CHG_ChangeInterface_Create_PortType, CHG.CreateOutputMap>(credential, authentication, (RenvadexService) => {
				return RenvadexService.Create(_authenticationInfo, Create1_13817ff5);
			});
			// A null reply or missing ID comes back as null, so callers cannot tell the two cases
			// apart from the return value.
			return Create1_49109de0?.Infrastructure_Change_ID;
		}

		public static string CreateChange(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.CreateInputMapProxy Create1_13817ff5Proxy)
		{
			return BaseWS.GetResponse(CreateChange, server, credentialProxy, Create1_13817ff5Proxy);
		}

		public static void CreateChangeAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, CHG.CreateInputMapProxy Create1_13817ff5Proxy)
		{
			BaseWS.GetAsync<CHG.CreateInputMapProxy, string>(sender, server, credentialProxy, (c,s, a, t) => CreateChange(c, s, a, t), dispatcher, responseCallback, errorCallback, Create1_13817ff5Proxy);
		}

		/// <summary>
		/// Task form of creation, taking the async proxy type; the ID is read from CreateResponse1
		/// inside the awaited wrapper.
		/// </summary>
		public static async Task<string> CreateChangeAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, CHG.CreateInputMapAsyncProxy Create_11a20bb9Proxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.CreateInputMap Create1_13817ff5 = new CHG.CreateInputMap();
			// Awaited before the request is sent, so the create call never goes out while the
			// proxy is still filling fields.
			await Create_11a20bb9Proxy(Create1_13817ff5);
			CHG.CreateOutputMap Create1_49109de0 = await server.Call<CHG_ChangeInterface_Create_PortTypeClient, CHG_ChangeInterface_Create_PortType, Task<CHG.CreateOutputMap>>(credential, authentication, async (RenvadexService) => {
				return (await RenvadexService.CreateAsync(_authenticationInfo, Create1_13817ff5))?.CreateResponse1;
			});
			return Create1_49109de0?.Infrastructure_Change_ID;
		}
		public static async Task<string> CreateChangeAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.CreateInputMapAsyncProxy Create_11a20bb9Proxy)
		{
			return await BaseWS.GetResponse(CreateChangeAsync, server, credentialProxy, Create_11a20bb9Proxy);
		}

#endregion
#region CHG_WorkLog_In
		/// <summary>
		/// Queries work-log entries on the CHG_WorkLog port; Qualification, startRecord and
		/// maxLimit pass through unchanged as strings, with no parsing or range check here.
		/// </summary>
		private static RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[] GetChangeWorkLogList(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.OutputMapping5 getChgWLList1_3d280b5e = server.Call<CHG_WorkLog_PortTypeClient, CHG_WorkLog_PortType, CHG.OutputMapping5>(credential, authentication, (RenvadexService) => {
				// All three query strings are copied straight into InputMapping5; null values are
				// sent as they are.
				return RenvadexService.GetWorkLogList(_authenticationInfo, new CHG.InputMapping5()
				{
					Qualification = Qualification,
					startRecord = startRecord,
					maxLimit = maxLimit
				});
			});
			// Returns the WorkInfos array as received; if the reply or the array is null, the
			// result is null, not an empty array.
			return getChgWLList1_3d280b5e?.WorkInfos;
		}

		public static RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[] GetChangeWorkLogList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
		{
			// Type arguments select the GetResponse form taking three strings, with the work-info
			// array as the result.
			return BaseWS.GetResponse<string, string, string, RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[]>(GetChangeWorkLogList, server, credentialProxy, Qualification, startRecord, maxLimit);
		}

		public static void GetChangeWorkLogListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
		{
			// The six-parameter lambda forwards server, credential, authentication, qualification,
			// start record and limit in order to the private core.
			BaseWS.GetAsync<string, string, string, RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[]>(sender, server, credentialProxy, (c, s, a, q, r, m) => GetChangeWorkLogList(c, s, a, q, r, m), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
		}

		public static async Task<RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[]> GetChangeWorkLogListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, string Qualification, string startRecord, string maxLimit)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.OutputMapping5 getChgWLList1_3d280b5e = await server.Call<CHG_WorkLog_PortTypeClient, CHG_WorkLog_PortType, Task<CHG.OutputMapping5>>(credential, authentication, async (RenvadexService) => {
				// GetWorkLogListResponse1 inside the awaited wrapper holds the same OutputMapping5
				// that the sync core gets.
				return (await RenvadexService.GetWorkLogListAsync(_authenticationInfo, new CHG.InputMapping5{ Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }))?.GetWorkLogListResponse1;
			});
			return getChgWLList1_3d280b5e?.WorkInfos;
		}
		public static async Task<RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[]> GetChangeWorkLogListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
		{
			return await BaseWS.GetResponse<string, string, string, Task<RENVADEX.Core.SOAP.Remedy.CHG.ChangeWorkInfo[]>>(GetChangeWorkLogListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
		}

#endregion
#region CHG_WorkLog_Create
		/// <summary>
		/// Creates one work log and returns its Work_Log_ID; the proxy fills only the nested
		/// WorkInfo, never the outer request.
		/// </summary>
		private static string CreateChangeWorkLog(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.InputMapping6WorkInfoProxy WorkInfoProxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			// The WorkInfo object is attached to the request before the proxy runs, so the proxy
			// fills it through the request's own reference. If the proxy replaced its argument,
			// the request would still send the original object.
			CHG.InputMapping6 CreateWorkLog1_c05728b6 = new CHG.InputMapping6();
			CHG.InputMapping6WorkInfo c = new CHG.InputMapping6WorkInfo();
			CreateWorkLog1_c05728b6.WorkInfo = c;
			WorkInfoProxy(c);
			CHG.OutputMapping6 CreateWorkLog1_47780e1c = server.Call<CHG_WorkLog_PortTypeClient, CHG_WorkLog_PortType, CHG.OutputMapping6>(credential, authentication, (RenvadexService) => {
				return RenvadexService.CreateWorkLog(_authenticationInfo, CreateWorkLog1_c05728b6);
			});
			// Null when the reply is null; otherwise the ID as the server gave it.
			return CreateWorkLog1_47780e1c?.Work_Log_ID;
		}

		public static string CreateChangeWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.InputMapping6WorkInfoProxy WorkInfoProxy)
		{
			return BaseWS.GetResponse(CreateChangeWorkLog, server, credentialProxy, WorkInfoProxy);
		}

		/// <summary>
		/// Callback form for work-log creation, built the same way as the other dispatcher-based
		/// forms.
		/// </summary>
		public static void CreateChangeWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, CHG.InputMapping6WorkInfoProxy WorkInfoProxy)
		{
			BaseWS.GetAsync<CHG.InputMapping6WorkInfoProxy, string>(sender, server, credentialProxy, (c,s, a, t) => CreateChangeWorkLog(c, s, a, t), dispatcher, responseCallback, errorCallback, WorkInfoProxy);
		}

		/// <summary>
		/// Task form of work-log creation: WorkInfo is attached before the async proxy is awaited,
		/// in the same order as the sync core.
		/// </summary>
		public static async Task<string> CreateChangeWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, CHG.InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.InputMapping6 CreateWorkLog1_c05728b6 = new CHG.InputMapping6();
			CHG.InputMapping6WorkInfo c = new CHG.InputMapping6WorkInfo();
			CreateWorkLog1_c05728b6.WorkInfo = c;
			// Awaiting here keeps the request from going out while the proxy is still filling the
			// WorkInfo.
			await WorkInfoProxy(c);
			CHG.OutputMapping6 CreateWorkLog1_47780e1c = await server.Call<CHG_WorkLog_PortTypeClient, CHG_WorkLog_PortType, Task<CHG.OutputMapping6>>(credential, authentication, async (RenvadexService) => {
				return (await RenvadexService.CreateWorkLogAsync(_authenticationInfo, CreateWorkLog1_c05728b6))?.CreateWorkLogResponse1;
			});
			return CreateWorkLog1_47780e1c?.Work_Log_ID;
		}
		public static async Task<string> CreateChangeWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
		{
			return await BaseWS.GetResponse(CreateChangeWorkLogAsync, server, credentialProxy, WorkInfoProxy);
		}

#endregion
#region CHG_WorkLog_Modify
		/// <summary>
		/// Updates a work log through the nested UpdateWorkInfo object, which the proxy fills, and
		/// returns the reply's InstanceId, not a work-log ID.
		/// </summary>
		private static string SetChangeWorkLog(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, CHG.InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.InputMapping7 SetWorkLog1_e2540dd4 = new CHG.InputMapping7();
			// As with creation, the nested object is attached first and then handed to the proxy,
			// so edits made to it reach the sent request.
			CHG.InputMapping7UpdateWorkInfo c = new CHG.InputMapping7UpdateWorkInfo();
			SetWorkLog1_e2540dd4.UpdateWorkInfo = c;
			UpdateWorkInfoProxy(c);
			CHG.OutputMapping7 SetWorkLog1_56ece44f = server.Call<CHG_WorkLog_PortTypeClient, CHG_WorkLog_PortType, CHG.OutputMapping7>(credential, authentication, (RenvadexService) => {
				return RenvadexService.SetWorkLog(_authenticationInfo, SetWorkLog1_e2540dd4);
			});
			// Null when the server sends no reply.
			return SetWorkLog1_56ece44f?.InstanceId;
		}

		public static string SetChangeWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
		{
			return BaseWS.GetResponse(SetChangeWorkLog, server, credentialProxy, UpdateWorkInfoProxy);
		}

		public static void SetChangeWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, CHG.InputMapping7UpdateWorkInfoProxy UpdateWorkInfoProxy)
		{
			BaseWS.GetAsync<CHG.InputMapping7UpdateWorkInfoProxy, string>(sender, server, credentialProxy, (c,s, a, t) => SetChangeWorkLog(c, s, a, t), dispatcher, responseCallback, errorCallback, UpdateWorkInfoProxy);
		}

		/// <summary>
		/// Task form of the work-log update; the reply is read from SetWorkLogResponse1 inside the
		/// awaited wrapper.
		/// </summary>
		public static async Task<string> SetChangeWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, CHG.InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			CHG.InputMapping7 SetWorkLog1_e2540dd4 = new CHG.InputMapping7();
			CHG.InputMapping7UpdateWorkInfo c = new CHG.InputMapping7UpdateWorkInfo();
			SetWorkLog1_e2540dd4.UpdateWorkInfo = c;
			// Awaiting the proxy before the call keeps the update payload complete when it is
			// sent.
			await UpdateWorkInfoProxy(c);
			CHG.OutputMapping7 SetWorkLog1_56ece44f = await server.Call<CHG_WorkLog_PortTypeClient, CHG_WorkLog_PortType, Task<CHG.OutputMapping7>>(credential, authentication, async (RenvadexService) => {
				return (await RenvadexService.SetWorkLogAsync(_authenticationInfo, SetWorkLog1_e2540dd4))?.SetWorkLogResponse1;
			});
			return SetWorkLog1_56ece44f?.InstanceId;
		}
		public static async Task<string> SetChangeWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
		{
			return await BaseWS.GetResponse(SetChangeWorkLogAsync, server, credentialProxy, UpdateWorkInfoProxy);
		}

#endregion
#region COM_Company
		/// <summary>
		/// Searches companies on the COM_Company port; unlike the change calls, the sync port
		/// returns the CompanyEntry array directly, with no output mapping to unwrap.
		/// </summary>
		private static RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[] GetCompanyList(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			// The COM InputMapping5 carries the same three query strings as the change work-log
			// query.
			COM.CompanyEntry[] searchCompanies1_35fc7937 = server.Call<COM_Company_PortTypeClient, COM_Company_PortType, COM.CompanyEntry[]>(credential, authentication, (RenvadexService) => {
				return RenvadexService.GetList(_authenticationInfo, new COM.InputMapping5()
				{
					Qualification = Qualification,
					startRecord = startRecord,
					maxLimit = maxLimit
				});
			});
			// Returned as received, so a null from the port reaches the caller as null.
			return searchCompanies1_35fc7937;
		}

		/// <summary>
		/// Passes the three query strings and the private core to BaseWS.GetResponse.
		/// </summary>
		public static RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[] GetCompanyList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
		{
			return BaseWS.GetResponse<string, string, string, RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[]>(GetCompanyList, server, credentialProxy, Qualification, startRecord, maxLimit);
		}

		public static void GetCompanyListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
			Dispatcher dispatcher, ResponseCallback<RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
		{
			// The lambda forwards the six arguments in order to the private company core.
			BaseWS.GetAsync<string, string, string, RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[]>(sender, server, credentialProxy, (c, s, a, q, r, m) => GetCompanyList(c, s, a, q, r, m), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
		}

		/// <summary>
		/// Task form of the company search; its async port returns a GetListResponse wrapper
		/// instead of the array.
		/// </summary>
		public static async Task<RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[]> GetCompanyListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication
			, string Qualification, string startRecord, string maxLimit)
		{
			var _authenticationInfo = new AuthenticationInfo();
			_authenticationInfo.userName = credential.UserName;
			_authenticationInfo.password = credential.Password;
			_authenticationInfo.authentication = authentication;
			// The wrapper is returned by the lambda as it is, and unwrapped only after the awaited
			// Call.
			COM.GetListResponse searchCompanies1_35fc7937Outputmap = await server.Call<COM_Company_PortTypeClient, COM_Company_PortType, Task<COM.GetListResponse>>(credential, authentication, async (RenvadexService) => {
				return await RenvadexService.GetListAsync(_authenticationInfo, new COM.InputMapping5{ Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
			});
			// GetListResponse1 holds the array; a null wrapper gives null, matching what the sync
			// form returns when the port gives no data.
			return searchCompanies1_35fc7937Outputmap?.GetListResponse1;
		}
		public static async Task<RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[]> GetCompanyListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
		{
			// The result type is Task<CompanyEntry[]>, so the Task-returning company core is the
			// one chosen and awaited.
			return await BaseWS.GetResponse<string, string, string, Task<RENVADEX.Core.SOAP.Remedy.COM.CompanyEntry[]>>(GetCompanyListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
		}

#endregion
    }
}
