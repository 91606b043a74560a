/*
 * Extension methods on RENVADEXServer that wrap SOAP operations on three service ports: the task
 * interface port (task counts), the task work-info port (listing, creating and updating work logs)
 * and the work-order port (fetching, listing and setting work orders). Every operation comes in
 * five overloads of the same shape. A credential-taking core builds an AuthenticationInfo header
 * and passes a lambda to server.Call. A GetCredentialProxy overload hands that core to
 * BaseWS.GetResponse, and a dispatcher overload hands it to BaseWS.GetAsync with response and
 * error callbacks. Task-returning overloads repeat the pattern with the ports' async methods.
 * Write operations take a delegate that fills a freshly created request object before the call,
 * and they return only an identifier from the response.
 */
using RENVADEX.Core.SOAP.Remedy.TMS;
using RENVADEX.Core.SOAP.Remedy.WOI;
using System;
using System.Net;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region TMS_TaskInterface_PortType
        /// <summary>
        /// Synchronous core of the task-count call. It builds the authentication header from the
        /// credential, then runs the port's GetTaskCount inside server.Call and returns the
        /// OutputMapping11 unchanged. The public overloads reach it only as a lambda, so its
        /// parameter order (server, credential, authentication, then the operation arguments) must
        /// stay in step with the lambdas on the following lines.
        /// </summary>
        private static OutputMapping11 GetTaskCount(RENVADEXServer server, NetworkCredential credential, String authentication, String Action, String ParentID)
        {
            // The header copies the user name and password straight from the credential, so a null
            // credential throws here, before server.Call is reached.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            // The same authentication string goes into the header and is also passed to
            // server.Call as its own argument, so both must be given the same value.
            _authenticationInfo.authentication = authentication;

            // The type arguments are the client class, the port type the lambda's parameter is
            // typed as, and the result type the lambda must return.
            return
                server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping11>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        // The request object is built inside the lambda from the captured Action
                        // and ParentID. Each time server.Call invokes the lambda, it gets a new
                        // InputMapping11.
                        return RenvadexService.GetTaskCount(_authenticationInfo, new InputMapping11 { Action = Action, ParentID = ParentID });
                    }
                );
        }
        /// <summary>
        /// Entry point for callers that hold a GetCredentialProxy rather than a credential. It
        /// forwards Action, ParentID and a lambda around the private core to BaseWS.GetResponse.
        /// The lambda is handed the server, credential and authentication when invoked, so this
        /// overload never reads a credential itself.
        /// </summary>
        public static OutputMapping11 GetTaskCount(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Action, String ParentID)
        {
            return BaseWS.GetResponse((_server, _credential, _authentication, _Action, _ParentID) => GetTaskCount(_server, _credential, _authentication, _Action, _ParentID), server, credentialProxy, Action, ParentID, true);
        }
        /// <summary>
        /// Callback-style variant for UI code. It passes the same private core to BaseWS.GetAsync
        /// together with the WPF Dispatcher, a ResponseCallback typed to OutputMapping11 and an
        /// ErrorCallback. The method returns void, so results and errors reach the caller only
        /// through those callbacks.
        /// </summary>
        public static void GetTaskCountAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<OutputMapping11> responseCallback, ErrorCallback errorCallback, String Action, String ParentID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _Action, _ParentID) => GetTaskCount(_server, _credential, _authentication, _Action, _ParentID), dispatcher, responseCallback, errorCallback, Action, ParentID, true);
        }
        /// <summary>
        /// Task-based counterpart of the core, using the port's GetTaskCountAsync. Here
        /// server.Call's result type is the Task of the response wrapper, GetTaskCountResponse, so
        /// the OutputMapping11 is read afterwards from its GetTaskCountResponse1 property.
        /// </summary>
        public async static Task<OutputMapping11> GetTaskCountAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, String Action, String ParentID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The null-conditional access applies to the awaited wrapper. A null wrapper makes
            // this method return null, while a null Task from server.Call would still throw at the
            // await.
            return
                (await
                    server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<GetTaskCountResponse>>
                    (
                        credential,
                        authentication,
                        async (RenvadexService) =>
                        {
                            return await RenvadexService.GetTaskCountAsync(_authenticationInfo, new InputMapping11 { Action = Action, ParentID = ParentID } );
                        }
                    ))?
                .GetTaskCountResponse1;
        }
        /// <summary>
        /// Awaits the Task built by BaseWS.GetResponse around the credential-taking async overload.
        /// The result type is inferred from the lambda as Task&lt;OutputMapping11&gt;.
        /// </summary>
        public async static Task<OutputMapping11> GetTaskCountAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Action, String ParentID)
        {
            return await BaseWS.GetResponse((_server, _credential, _authentication, _Action, _ParentID) => GetTaskCountAsync(_server, _credential, _authentication, _Action, _ParentID), server, credentialProxy, Action, ParentID, true);
        }
        //----
        private static TaskWorkInfo[] GetTaskWorkLogList(RENVADEXServer server, NetworkCredential credential, String authentication, String Qualification, String startRecord, String maxLimit)
        {
            // Lists work-info entries through the work-info port's GetList. Qualification,
            // startRecord and maxLimit are strings passed through as given, so their formatting
            // and any paging arithmetic are the caller's responsibility.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return
                server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, TaskWorkInfo[]>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        // The sync GetList returns the TaskWorkInfo array directly, so no
                        // unwrapping follows and the array is returned as server.Call produced it.
                        return RenvadexService.GetList(_authenticationInfo, new InputMapping52 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
                    }
                );
        }
        /// <summary>
        /// The explicit type arguments spell out the three string operation arguments and the
        /// TaskWorkInfo[] result for BaseWS.GetResponse. They must be changed together with the
        /// core's signature.
        /// </summary>
        public static TaskWorkInfo[] GetTaskWorkLogList(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Qualification, String startRecord, String maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, TaskWorkInfo[]>((_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => GetTaskWorkLogList(_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Dispatcher variant of the list call. The ResponseCallback is typed to TaskWorkInfo[],
        /// matching the private core's return type.
        /// </summary>
        public static void GetTaskWorkLogListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<TaskWorkInfo[]> responseCallback, ErrorCallback errorCallback, String Qualification, String startRecord, String maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => GetTaskWorkLogList(_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// The async list call awaits the GetListResponse1 wrapper and takes the array from its
        /// GetListResponse property. A null wrapper yields a null result instead of an exception.
        /// </summary>
        public async static Task<TaskWorkInfo[]> GetTaskWorkLogListAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, String Qualification, String startRecord, String maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return
                (await
                    server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, Task<GetListResponse1>>
                    (
                        credential,
                        authentication,
                        async (RenvadexService) =>
                        {
                            // Same InputMapping52 fields as the sync call, so both paths send
                            // identical queries for identical arguments.
                            return await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping52 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
                        }
                    ))?
                .GetListResponse;
        }
        /// <summary>
        /// The result type is given explicitly as Task&lt;TaskWorkInfo[]&gt;, and the outer await
        /// unwraps it for the caller.
        /// </summary>
        public async static Task<TaskWorkInfo[]> GetTaskWorkLogListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Qualification, String startRecord, String maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<TaskWorkInfo[]>>((_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => GetTaskWorkLogListAsync(_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        //New
        private static String CreateTaskWorkLog(RENVADEXServer server, NetworkCredential credential, String authentication, WorkInfoUpdateType1Proxy WorkInfoProxy)
        {
            // Creating a work log differs from the queries. Instead of plain strings, the caller
            // passes a WorkInfoUpdateType1Proxy that fills in the request fields.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // ini handle inputs
            InputMapping62 CreateWorkLog1_ad644e16 = new InputMapping62();
            // A new WorkInfoUpdateType1 is created on every call and handed to the delegate, then
            // attached as the request's WorkInfo. The delegate therefore has to set fields on the
            // instance it receives; assigning a new object to its parameter has no effect here.
            WorkInfoUpdateType1 WorkInfo_9934d56e = new WorkInfoUpdateType1();
            // The delegate runs synchronously, before server.Call. An exception thrown inside it
            // propagates out of this method before any request is built into a call.
            WorkInfoProxy(WorkInfo_9934d56e);
            CreateWorkLog1_ad644e16.WorkInfo = WorkInfo_9934d56e;
            // end handle inputs
            
            return
                server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, TMS.OutputMapping61>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        // The request object, filled in outside the lambda, is captured and sent
                        // as is. The OutputMapping61 returned is then reduced to its Work_Info_ID,
                        // or to null when the output itself is null.
                        return RenvadexService.CreateWorkLog(_authenticationInfo, CreateWorkLog1_ad644e16);
                    }
                )
                ?.Work_Info_ID;
        }
        /// <summary>
        /// The type arguments of BaseWS.GetResponse are inferred here from the single delegate
        /// argument and the String returned by the core.
        /// </summary>
        public static String CreateTaskWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, WorkInfoUpdateType1Proxy WorkInfoProxy)
        {
            return BaseWS.GetResponse((_server, _credential, _authentication, _WorkInfoProxy) => CreateTaskWorkLog(_server, _credential, _authentication, _WorkInfoProxy), server, credentialProxy, WorkInfoProxy, true);
        }
        /// <summary>
        /// Dispatcher variant of work-log creation. The ResponseCallback receives only the new
        /// Work_Info_ID string, not the full output mapping.
        /// </summary>
        public static void CreateTaskWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, WorkInfoUpdateType1Proxy WorkInfoProxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _WorkInfoProxy) => CreateTaskWorkLog(_server, _credential, _authentication, _WorkInfoProxy), dispatcher, responseCallback, errorCallback, WorkInfoProxy, true);
        }
        /// <summary>
        /// The async creation takes the separate WorkInfoUpdateType1AsyncProxy delegate type but
        /// calls it the same way, without awaiting it, before the service call.
        /// </summary>
        public async static Task<String> CreateTaskWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, WorkInfoUpdateType1AsyncProxy WorkInfoProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // ini handle inputs
            InputMapping62 CreateWorkLog1_ad644e16 = new InputMapping62();
            WorkInfoUpdateType1 WorkInfo_9934d56e = new WorkInfoUpdateType1();
            // The request is populated here, before server.Call, just as in the sync path.
            WorkInfoProxy(WorkInfo_9934d56e);
            CreateWorkLog1_ad644e16.WorkInfo = WorkInfo_9934d56e;
            // end handle inputs
            
            return
                await
                    server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, Task<String>>
                    (
                        credential,
                        authentication,
                        async (RenvadexService) =>
                        {
                            // Unlike the count and list overloads, the unwrapping happens inside
                            // the lambda, so server.Call's result type is Task<String>. Both the
                            // response wrapper and CreateWorkLogResponse1 are null-checked, so a
                            // missing link at either level yields null rather than an exception.
                            return (await RenvadexService.CreateWorkLogAsync(_authenticationInfo, CreateWorkLog1_ad644e16))?.CreateWorkLogResponse1?.Work_Info_ID;
                        }
                    );
        }
        /// <summary>
        /// Forwards the async proxy to the credential-taking async overload through
        /// BaseWS.GetResponse and awaits the resulting Task&lt;String&gt;.
        /// </summary>
        public async static Task<String> CreateTaskWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, WorkInfoUpdateType1AsyncProxy WorkInfoProxy)
        {
            return await BaseWS.GetResponse((_server, _credential, _authentication, _WorkInfoProxy) => CreateTaskWorkLogAsync(_server, _credential, _authentication, _WorkInfoProxy), server, credentialProxy, WorkInfoProxy, true);
        }
        /// <summary>
        /// Updating a work log follows the creation pattern. The caller's delegate fills one
        /// InputMapping8UpdateWorkInfo, and the returned OutputMapping8 is reduced to its
        /// InstanceId.
        /// </summary>
        private static String SetTaskWorkLog(RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping8UpdateWorkInfoProxy SetWorkLog1_f9aa3664Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping8UpdateWorkInfo SetWorkLog1_f9aa3664 = new InputMapping8UpdateWorkInfo();
            // The delegate must populate the instance it is given, since that same reference is
            // sent on the next call.
            SetWorkLog1_f9aa3664Proxy(SetWorkLog1_f9aa3664);

            return
                server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, TMS.OutputMapping8>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        // SetWorkLog takes an array of updates, so the single filled request is
                        // wrapped in a one-element array. This method never sends more than one
                        // update per call.
                        return RenvadexService.SetWorkLog(_authenticationInfo, new InputMapping8UpdateWorkInfo[] { SetWorkLog1_f9aa3664 } );
                    }
                )
                ?.InstanceId;
        }
        /// <summary>
        /// The proxy is forwarded as BaseWS.GetResponse's single operation argument and later
        /// reaches the private core through the lambda's fourth parameter.
        /// </summary>
        public static String SetTaskWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping8UpdateWorkInfoProxy SetWorkLog1_f9aa3664Proxy)
        {
            return BaseWS.GetResponse((_server, _credential, _authentication, _SetWorkLog1_f9aa3664Proxy) => SetTaskWorkLog(_server, _credential, _authentication, _SetWorkLog1_f9aa3664Proxy), server, credentialProxy, SetWorkLog1_f9aa3664Proxy, true);
        }
        /// <summary>
        /// Dispatcher variant of the update. The ResponseCallback gets the InstanceId string, or
        /// null if the service output was null.
        /// </summary>
        public static void SetTaskWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<String> responseCallback, ErrorCallback errorCallback, InputMapping8UpdateWorkInfoProxy SetWorkLog1_f9aa3664Proxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _SetWorkLog1_f9aa3664Proxy) => SetTaskWorkLog(_server, _credential, _authentication, _SetWorkLog1_f9aa3664Proxy), dispatcher, responseCallback, errorCallback, SetWorkLog1_f9aa3664Proxy, true);
        }
        /// <summary>
        /// Async update. It fills the request through InputMapping8UpdateWorkInfoAsyncProxy,
        /// calling the delegate synchronously before the service call.
        /// </summary>
        public async static Task<String> SetTaskWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping8UpdateWorkInfoAsyncProxy SetWorkLog_aa427013Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping8UpdateWorkInfo SetWorkLog_aa427013 = new InputMapping8UpdateWorkInfo();
            SetWorkLog_aa427013Proxy(SetWorkLog_aa427013);

            return
                await
                server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, Task<String>>
                (
                    credential,
                    authentication,
                    async (RenvadexService) =>
                    {
                        // Again a one-element array. The InstanceId is read through two
                        // null-conditional steps inside the lambda, so the Task completes with
                        // null when either the wrapper or SetWorkLogResponse1 is missing.
                        return (await RenvadexService.SetWorkLogAsync(_authenticationInfo, new InputMapping8UpdateWorkInfo[] { SetWorkLog_aa427013 }))?.SetWorkLogResponse1?.InstanceId;
                    }
                );
        }
        public async static Task<String> SetTaskWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping8UpdateWorkInfoAsyncProxy SetWorkLog_aa427013Proxy)
        {
            // The lambda's parameter name is local to the lambda. The value it receives is the
            // proxy passed here as the operation argument, SetWorkLog_aa427013Proxy.
            return await BaseWS.GetResponse((_server, _credential, _authentication, _SetWorkLog1_f9aa3664Proxy) => SetTaskWorkLogAsync(_server, _credential, _authentication, _SetWorkLog1_f9aa3664Proxy), server, credentialProxy, SetWorkLog_aa427013Proxy, true);
        }
        #endregion TMS_TaskInterface_PortType
        #region WOI_WorkOrderInterface_PortType
        /// <summary>
        /// Fetches one work order by Request_ID. Before returning, it passes the order to
        /// GetWorkOrderPostProcessing with the same server, credential and authentication, so
        /// whatever that step does happens inside this call and on its thread.
        /// </summary>
        private static WorkOrder GetWorkOrder(RENVADEXServer server, NetworkCredential credential, String authentication, String Request_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The full OutputMapping5 is kept in a local because it is read twice: once for
            // post-processing and once for the return value.
            WOI.OutputMapping5 result =
                server.Call<WOI_WorkOrderInterface_PortTypeClient, WOI_WorkOrderInterface_PortType, WOI.OutputMapping5>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        return RenvadexService.GetWorkOrder(_authenticationInfo, new WOI.InputMapping5 { Request_ID = Request_ID });
                    }
                );

            // When server.Call returns null, result?.WorkOrder is null, and post-processing is
            // still called with that null value.
            GetWorkOrderPostProcessing(server, credential, authentication, result?.WorkOrder);

            // Returns only the WorkOrder part of the output, or null when the output was null.
            return result?.WorkOrder;
        }
        /// <summary>
        /// The explicit type arguments give the single Request_ID string and the WorkOrder result
        /// for BaseWS.GetResponse.
        /// </summary>
        public static WorkOrder GetWorkOrder(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Request_ID)
        {
            return BaseWS.GetResponse<string, WorkOrder>((_server, _credential, _authentication, _Request_ID) => GetWorkOrder(_server, _credential, _authentication, _Request_ID), server, credentialProxy, Request_ID, true);
        }
        /// <summary>
        /// Dispatcher variant of the single fetch. It runs the sync core, so post-processing is
        /// part of what happens before the ResponseCallback is reached.
        /// </summary>
        public static void GetWorkOrderAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<WorkOrder> responseCallback, ErrorCallback errorCallback, String Request_ID)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _Request_ID) => GetWorkOrder(_server, _credential, _authentication, _Request_ID), dispatcher, responseCallback, errorCallback, Request_ID, true);
        }
        /// <summary>
        /// Async fetch of one work order. It reads WorkOrder from GetWorkOrderResponse1 inside the
        /// lambda and returns it without calling GetWorkOrderPostProcessing.
        /// </summary>
        public async static Task<WorkOrder> GetWorkOrderAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, String Request_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return
                await
                    server.Call<WOI_WorkOrderInterface_PortTypeClient, WOI_WorkOrderInterface_PortType, Task<WorkOrder>>
                    (
                        credential,
                        authentication,
                        async (RenvadexService) =>
                        {
                            // Each level of the response, the wrapper, GetWorkOrderResponse1 and
                            // WorkOrder, is accessed null-conditionally, so a missing level
                            // completes the Task with null.
                            return (await RenvadexService.GetWorkOrderAsync(_authenticationInfo, new WOI.InputMapping5 { Request_ID = Request_ID } ))?.GetWorkOrderResponse1?.WorkOrder;
                        }
                    );
        }
        /// <summary>
        /// Explicit Task&lt;WorkOrder&gt; result type for BaseWS.GetResponse. The outer await hands
        /// the caller the WorkOrder.
        /// </summary>
        public async static Task<WorkOrder> GetWorkOrderAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Request_ID)
        {
            return await BaseWS.GetResponse<string, Task<WorkOrder>>((_server, _credential, _authentication, _Request_ID) => GetWorkOrderAsync(_server, _credential, _authentication, _Request_ID), server, credentialProxy, Request_ID, true);
        }
        //----
        private static WorkOrder[] GetWorkOrderList(RENVADEXServer server, NetworkCredential credential, String authentication, String Qualification, String startRecord, String maxLimit)
        {
            // Lists work orders by qualification with string paging bounds, then runs
            // GetWorkOrderListPostProcessing on the returned array before handing it back.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            WorkOrder[] result =
                server.Call<WOI_WorkOrderInterface_PortTypeClient, WOI_WorkOrderInterface_PortType, WorkOrder[]>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        // The WOI InputMapping6 carries the same three query strings that the task
                        // work-log list uses.
                        return RenvadexService.GetWorkOrderList(_authenticationInfo, new WOI.InputMapping6 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
                    }
                );

            // Post-processing receives the array exactly as server.Call returned it, including
            // when it is null, and this method then returns that same reference.
            GetWorkOrderListPostProcessing(server, credential, authentication, result);

            return result;
        }
        /// <summary>
        /// The explicit type arguments name the three string query arguments and the WorkOrder[]
        /// result.
        /// </summary>
        public static WorkOrder[] GetWorkOrderList(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Qualification, String startRecord, String maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, WorkOrder[]>((_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => GetWorkOrderList(_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Dispatcher variant of the work-order list. It uses the sync core, so list
        /// post-processing runs before the ResponseCallback.
        /// </summary>
        public static void GetWorkOrderListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<WorkOrder[]> responseCallback, ErrorCallback errorCallback, String Qualification, String startRecord, String maxLimit)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => GetWorkOrderList(_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Async list of work orders. It awaits the GetWorkOrderListResponse wrapper and returns
        /// its GetWorkOrderListResponse1 array, without calling GetWorkOrderListPostProcessing.
        /// </summary>
        public async static Task<WorkOrder[]> GetWorkOrderListAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, String Qualification, String startRecord, String maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return
                (await
                    server.Call<WOI_WorkOrderInterface_PortTypeClient, WOI_WorkOrderInterface_PortType, Task<GetWorkOrderListResponse>>
                    (
                        credential,
                        authentication,
                        async (RenvadexService) =>
                        {
                            // The same InputMapping6 construction as the sync path, so both paths
                            // send the same query for the same arguments.
                            return await RenvadexService.GetWorkOrderListAsync(_authenticationInfo, new WOI.InputMapping6 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
                        }
                    ))?
                .GetWorkOrderListResponse1;
        }
        /// <summary>
        /// Explicit Task&lt;WorkOrder[]&gt; result type. The outer await unwraps it for the caller.
        /// </summary>
        public async static Task<WorkOrder[]> GetWorkOrderListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, String Qualification, String startRecord, String maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<WorkOrder[]>>((_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit) => GetWorkOrderListAsync(_server, _credential, _authentication, _Qualification, _startRecord, _maxLimit), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        //Set
        private static String SetWorkOrder(RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping7Proxy SetWorkOrder1_8e3f72b5Proxy)
        {
            // Sets a work order from an InputMapping7 that the caller's delegate fills in, and
            // returns the Request_ID from the OutputMapping7.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping7 SetWorkOrder1_8e3f72b5 = new InputMapping7();
            // The delegate is called once on a new InputMapping7 before the call. Fields it leaves
            // unset keep the object's defaults.
            SetWorkOrder1_8e3f72b5Proxy(SetWorkOrder1_8e3f72b5);
            
            return
                server.Call<WOI_WorkOrderInterface_PortTypeClient, WOI_WorkOrderInterface_PortType, OutputMapping7>
                (
                    credential,
                    authentication,
                    (RenvadexService) =>
                    {
                        // Unlike SetWorkLog, SetWorkOrder takes the single request object
                        // directly, with no wrapping array.
                        return RenvadexService.SetWorkOrder(_authenticationInfo, SetWorkOrder1_8e3f72b5);
                    }
                )
                ?.Request_ID;
        }
        /// <summary>
        /// The type arguments are inferred from the one delegate argument and the String returned
        /// by the core.
        /// </summary>
        public static String SetWorkOrder(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping7Proxy SetWorkOrder1_8e3f72b5Proxy)
        {
            return BaseWS.GetResponse((_server, _credential, _authentication, _SetWorkOrder1_8e3f72b5Proxy) => SetWorkOrder(_server, _credential, _authentication, _SetWorkOrder1_8e3f72b5Proxy), server, credentialProxy, SetWorkOrder1_8e3f72b5Proxy, true);
        }
        /// <summary>
        /// Dispatcher variant of setting a work order. The ResponseCallback receives the Request_ID
        /// string.
        /// </summary>
        public static void SetWorkOrderAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping7Proxy SetWorkOrder1_8e3f72b5Proxy)
        {
            BaseWS.GetAsync(sender, server, credentialProxy, (_server, _credential, _authentication, _SetWorkOrder1_8e3f72b5Proxy) => SetWorkOrder(_server, _credential, _authentication, _SetWorkOrder1_8e3f72b5Proxy), dispatcher, responseCallback, errorCallback, SetWorkOrder1_8e3f72b5Proxy, true);
        }
        /// <summary>
        /// Async set of a work order. It fills the request through InputMapping7AsyncProxy, which
        /// is called synchronously and not awaited.
        /// </summary>
        public async static Task<String> SetWorkOrderAsync(this RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping7AsyncProxy SetWorkOrder_f816feefProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping7 SetWorkOrder_f816feef = new InputMapping7();
            SetWorkOrder_f816feefProxy(SetWorkOrder_f816feef);

            return
                await
                server.Call<WOI_WorkOrderInterface_PortTypeClient, WOI_WorkOrderInterface_PortType, Task<String>>
                (
                    credential,
                    authentication,
                    async (RenvadexService) =>
                    {
                        // The Request_ID is read inside the lambda through the null-conditional
                        // wrapper and SetWorkOrderResponse1, so a missing level completes the Task
                        // with null.
                        return (await RenvadexService.SetWorkOrderAsync(_authenticationInfo, SetWorkOrder_f816feef))?.SetWorkOrderResponse1?.Request_ID;
                    }
                );
        }
        public async static Task<String> SetWorkOrderAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping7AsyncProxy SetWorkOrder_f816feefProxy)
        {
            // The lambda's parameter name is local to the lambda. The value it receives is
            // SetWorkOrder_f816feefProxy, passed here as the operation argument.
            return await BaseWS.GetResponse((_server, _credential, _authentication, _SetWorkOrder1_8e3f72b5Proxy) => SetWorkOrderAsync(_server, _credential, _authentication, _SetWorkOrder1_8e3f72b5Proxy), server, credentialProxy, SetWorkOrder_f816feefProxy, true);
        }
        #endregion WOI_WorkOrderInterface_PortType
    }
}
