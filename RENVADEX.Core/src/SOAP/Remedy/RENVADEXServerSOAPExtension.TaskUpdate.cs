/*
 * Most methods here build one SOAP request for the task or work-info services and create empty
 * update objects. A caller-supplied proxy fills those objects in. The method then sends the
 * request through server.Call with the matching client and port types and returns one field of the
 * reply. The proxy is always awaited before the call, so whatever it sets is what gets sent.
 * GetLastModifyDateTask takes a plain TaskID instead of a proxy. Every method yields null when the
 * reply or its inner response element is null.
 */
using RENVADEX.Core.SOAP.Remedy.TMS;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    /// Extension methods on RENVADEXServer that each build one request, let a caller-supplied proxy
    /// fill it in, send it through server.Call with the given client and port types, and return a
    /// single field of the reply.
    /// </summary>
    public static partial class RENVADEXServerSOAPExtension
    {
        #region TMS_Task_Service

        //-----------------------------------------------------------------
        public async static Task<String> UpdateTaskAndWorkInfo_c552674c(this RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping31AsyncProxy UpdateTaskAndWorkInfo_c552674cProxy)
        {
            // The credential travels twice: inside this AuthenticationInfo, passed as the first
            // SOAP argument, and directly to server.Call together with the authentication string.
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            var request = new InputMapping31();
            var taskUpdate = new TaskObjectUpdate();
            // The request holds a one-element array whose element is the same object later handed
            // to the proxy, so the proxy's edits reach the request without any reassignment.
            request.TaskUpdate = new TaskObjectUpdate[] { taskUpdate };
            var workInfo = new WorkInfoUpdateType();
            request.WorkInfoUpdate = new WorkInfoUpdateType[] { workInfo };
            // Awaited before server.Call so the proxy's changes are complete when the request is
            // sent; an exception from the proxy ends the method before anything is sent.
            await UpdateTaskAndWorkInfo_c552674cProxy.Invoke(taskUpdate, workInfo);
            var response = await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<UpdateTaskAndWorkInfoResponse>>(credential, authentication, async RenvadexService => await RenvadexService.UpdateTaskAndWorkInfoAsync(_authenticationInfo, request));
            // Null-conditional access returns null instead of throwing when the reply or
            // UpdateTaskAndWorkInfoResponse1 is missing.
            return response?.UpdateTaskAndWorkInfoResponse1?.TaskID;
        }

        //-----------------------------------------------------------------
        public async static Task<String> UpdateTaskAndRelationships_a0250f1d(this RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping5AsyncProxy UpdateTaskAndRelationships_a0250f1dProxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            var request = new InputMapping5();
            var taskUpdate = new TaskObjectUpdate();
            request.TaskUpdate = new TaskObjectUpdate[] { taskUpdate };
            var relationshipUpdate = new RelationshipUpdateType();
            // Relationship updates follow the same one-element array pattern as the task update
            // above, so both objects are already in the request when the proxy gets them.
            request.RelationshipUpdate = new RelationshipUpdateType[] { relationshipUpdate };
            await UpdateTaskAndRelationships_a0250f1dProxy.Invoke(taskUpdate, relationshipUpdate);
            var response = await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<UpdateTaskAndRelationshipsResponse>>(credential, authentication, async RenvadexService => await RenvadexService.UpdateTaskAndRelationshipsAsync(_authenticationInfo, request));
            // Returns the TaskID from the reply, or null if either level of the response is
            // absent.
            return response?.UpdateTaskAndRelationshipsResponse1?.TaskID;
        }

        //-----------------------------------------------------------------
        public async static Task<String> UpdateTaskAndRelationshipsAndWorkInfo_4e80772c(this RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping6AsyncProxy UpdateTaskAndRelationshipsAndWorkInfo_4e80772cProxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            var request = new InputMapping6();
            var taskUpdate = new TaskObjectUpdate();
            request.TaskUpdate = new TaskObjectUpdate[] { taskUpdate };
            var relationshipUpdate = new RelationshipUpdateType();
            request.RelationshipUpdate = new RelationshipUpdateType[] { relationshipUpdate };
            var workInfo = new WorkInfoUpdateType();
            request.WorkInfoUpdate = new WorkInfoUpdateType[] { workInfo };
            // The proxy receives the objects in the order task, relationship, work info; each is
            // already referenced by its one-element array in the request.
            await UpdateTaskAndRelationshipsAndWorkInfo_4e80772cProxy.Invoke(taskUpdate, relationshipUpdate, workInfo);
            var response = await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<UpdateTaskAndRelationshipsAndWorkInfoResponse>>(credential, authentication, async RenvadexService => await RenvadexService.UpdateTaskAndRelationshipsAndWorkInfoAsync(_authenticationInfo, request));
            // Only the TaskID is returned; other content of the reply is dropped.
            return response?.UpdateTaskAndRelationshipsAndWorkInfoResponse1?.TaskID;
        }

        //-----------------------------------------------------------------
        public async static Task<BaseTask> GetLastModifyDateTask_4afdd4f6(this RENVADEXServer server, NetworkCredential credential, String authentication, String TaskID)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            // No proxy here: the only input is the TaskID, wrapped inline in an InputMapping9.
            var response = await server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, Task<GetLastModifyDateResponse>>(credential, authentication, async RenvadexService => await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new InputMapping9() { TaskID = TaskID }));
            // Returns the BaseTask element of the reply, or null.
            return response?.GetLastModifyDateResponse1?.BaseTask;
        }
        #endregion
        #region SOAP_WorkInfo

        //-----------------------------------------------------------------
        public async static Task<String> CreateWorkLog_3f801b67(this RENVADEXServer server, NetworkCredential credential, String authentication, WorkInfoUpdateType1AsyncProxy WorkInfoProxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            var request = new InputMapping62();
            var WorkInfo = new WorkInfoUpdateType1();
            // Unlike the task methods, the object here is filled first and attached to the request
            // only after the proxy returns, as a single object rather than an array.
            await WorkInfoProxy.Invoke(WorkInfo);
            request.WorkInfo = WorkInfo;
            // Uses the work-info client and port types instead of the task interface ones used
            // above.
            var response = await server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, Task<CreateWorkLogResponse>>(credential, authentication, async RenvadexService => await RenvadexService.CreateWorkLogAsync(_authenticationInfo, request));
            // Returns Work_Info_ID from the reply, or null.
            return response?.CreateWorkLogResponse1?.Work_Info_ID;
        }

        //-----------------------------------------------------------------
        public async static Task<String> SetWorkLog_aa427013(this RENVADEXServer server, NetworkCredential credential, String authentication, InputMapping8UpdateWorkInfoAsyncProxy SetWorkLog_aa427013Proxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            // The proxy fills this object directly; no separate request wrapper is built for this
            // operation.
            var SetWorkLog_aa427013 = new InputMapping8UpdateWorkInfo();
            await SetWorkLog_aa427013Proxy.Invoke(SetWorkLog_aa427013);
            // The single filled object is wrapped in a one-element array, the form SetWorkLogAsync
            // takes.
            var response = await server.Call<TMS_WorkInfo_PortTypeClient, TMS_WorkInfo_PortType, Task<SetWorkLogResponse>>(credential, authentication, async RenvadexService => await RenvadexService.SetWorkLogAsync(_authenticationInfo, new InputMapping8UpdateWorkInfo[] { SetWorkLog_aa427013 }));
            // Returns InstanceId from the reply, or null when the reply or SetWorkLogResponse1 is
            // missing.
            return response?.SetWorkLogResponse1?.InstanceId;
        }
        #endregion
    }
}
