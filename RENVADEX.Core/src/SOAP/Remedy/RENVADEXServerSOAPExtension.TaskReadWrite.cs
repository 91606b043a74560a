/*
 * Exposes a remote task service as extension methods on RENVADEXServer: four single-task queries
 * that differ only in how much related data they ask for, one list query, and two updates. Each
 * method copies the credential and authentication string into an AuthenticationInfo, then passes
 * server.Call a lambda that starts the matching operation on the service it is given and returns
 * the pending request. The response is read through null-conditional steps, so a null response or
 * body gives null instead of throwing. The update methods await a caller-supplied proxy that fills
 * a fresh request object before the call is sent.
 */
using RENVADEX.Core.SOAP.Remedy.TMS;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.ServiceModel;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Asks for the task together with its relationships and work info; TaskID is forwarded
        /// unchanged.
        /// </summary>
        private static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> Task_Read(this RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            // The operation takes user name and password again as its first argument, besides the
            // credential passed to Call, so both carry the same values.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Call's type arguments name the client class, the service interface and the lambda's
            // return type; the lambda only starts the request, and awaiting Call's result yields
            // the response.
            var QueryTaskPlusRelationshipsAndWorkInfoResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.QueryTaskPlusRelationshipsAndWorkInfoResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 return RENVADEXService.QueryTaskPlusRelationshipsAndWorkInfoAsync(_authenticationInfo, new TMS.InputMapping() { TaskID = TaskID });
             });

            // Either the response or its inner body may be null; in both cases null is returned.
            return QueryTaskPlusRelationshipsAndWorkInfoResponse?.QueryTaskPlusRelationshipsAndWorkInfoResponse1?.Task;
        }
        /// <summary>
        /// Differs from Task_Read only in the operation and its input type: relationships are
        /// requested, work info is not.
        /// </summary>
        private static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> Task_ReadRef(this RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var QueryTaskPlusRelationshipsResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.QueryTaskPlusRelationshipsResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 return RENVADEXService.QueryTaskPlusRelationshipsAsync(_authenticationInfo, new TMS.InputMapping2() { TaskID = TaskID });
             });

            return QueryTaskPlusRelationshipsResponse?.QueryTaskPlusRelationshipsResponse1?.Task;
        }
        /// <summary>
        /// Requests work info but not relationships, using the InputMapping1 input type.
        /// </summary>
        private static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> Task_ReadWorkInfo(this RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var QueryTaskPlusWorkInfoResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.QueryTaskPlusWorkInfoResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 return RENVADEXService.QueryTaskPlusWorkInfoAsync(_authenticationInfo, new TMS.InputMapping1() { TaskID = TaskID });
             });

            return QueryTaskPlusWorkInfoResponse?.QueryTaskPlusWorkInfoResponse1?.Task;
        }
        /// <summary>
        /// Requests the task record alone, with no relationships or work info.
        /// </summary>
        private static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task> Task_ReadOnly(this RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var QueryTaskOnlyResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.QueryTaskOnlyResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 return RENVADEXService.QueryTaskOnlyAsync(_authenticationInfo, new TMS.InputMapping4() { TaskID = TaskID });
             });

            return QueryTaskOnlyResponse?.QueryTaskOnlyResponse1?.Task;
        }
        /// <summary>
        /// Qualification, startRecord and maxLimit are strings passed to the service as given; the
        /// method sends one request and does not page on its own.
        /// </summary>
        private static async Task<RENVADEX.Core.SOAP.Remedy.TMS.Task[]> Task_List(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetListResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.GetListResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 return RENVADEXService.GetListAsync(_authenticationInfo, new TMS.InputMapping10() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
             });

            // Returns the Tasks array from the response, or null when the response or its body is
            // missing.
            return GetListResponse?.GetListResponse1?.Tasks;
        }
        /// <summary>
        /// The proxy decides what is changed; this method only builds the empty update, sends it
        /// and returns the TaskID from the reply.
        /// </summary>
        private static async Task<string> Task_Write(this RENVADEXServer server, NetworkCredential credential, string authentication, TaskObjectUpdateAsyncProxy UpdateTaskOnly_37fb638fProxy)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var UpdateTaskOnly_37fb638f = new TaskObjectUpdate();
            // The proxy is awaited before Call, so the update is fully filled in before the lambda
            // sends it.
            await UpdateTaskOnly_37fb638fProxy.Invoke(UpdateTaskOnly_37fb638f);

            var UpdateTaskOnlyResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.UpdateTaskOnlyResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 // The operation takes an array, so the single update is wrapped in a one-element
                 // array.
                 return RENVADEXService.UpdateTaskOnlyAsync(_authenticationInfo, new TaskObjectUpdate[] { UpdateTaskOnly_37fb638f });
             });

            return UpdateTaskOnlyResponse?.UpdateTaskOnlyResponse1?.TaskID;
        }
        private static async Task<string> Task_Append(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping31AsyncProxy UpdateTaskAndWorkInfo_c552674cProxy)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var UpdateTaskAndWorkInfo_c552674c = new InputMapping31();
            // Each assignment stores a one-element array in the request and evaluates to that
            // array, and [0] hands its only element to the proxy. What the proxy sets on its two
            // arguments therefore lands in TaskUpdate[0] and WorkInfoUpdate[0] of the request that
            // is sent.
            await UpdateTaskAndWorkInfo_c552674cProxy.Invoke((UpdateTaskAndWorkInfo_c552674c.TaskUpdate = new[] { new TaskObjectUpdate() })[0], (UpdateTaskAndWorkInfo_c552674c.WorkInfoUpdate = new[] { new WorkInfoUpdateType() })[0]);

            var UpdateTaskAndWorkInfoResponse = await server.Call<TMS.TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<TMS.UpdateTaskAndWorkInfoResponse>>(credential, authentication, (RENVADEXService) =>
             {
                 return RENVADEXService.UpdateTaskAndWorkInfoAsync(_authenticationInfo, UpdateTaskAndWorkInfo_c552674c);
             });

            // As in Task_Write, the result is the TaskID from the response body, or null if either
            // part is missing.
            return UpdateTaskAndWorkInfoResponse?.UpdateTaskAndWorkInfoResponse1?.TaskID;
        }
    }
}
