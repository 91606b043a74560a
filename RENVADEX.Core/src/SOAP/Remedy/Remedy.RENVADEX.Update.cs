/*
 * Sends task changes to the TMS task SOAP service and returns the TaskID from its reply. Four
 * operations share one pattern: a private worker builds empty request objects, links each into a
 * single-element array on the request, hands them to a caller-supplied proxy to fill, then issues
 * the matching service call through server.Call. The blocking and callback public overloads pass
 * that worker to BaseWS with the credential proxy; the awaitable overloads take a separate async
 * proxy type and route to a different worker. Every update passes false as the last BaseWS
 * argument, where the reads pass true.
 */
namespace RENVADEX.Core.SOAP.Remedy
{
    using System;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Threading;
    using RENVADEX.Core.SOAP.Remedy.TMS;

    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// This is the worker for the blocking and callback UpdateTaskOnly paths; it returns the
        /// TaskID from OutputMapping3, or null when Call yields no output.
        /// </summary>
        static string UpdateTaskOnly(RENVADEXServer server, NetworkCredential credential, string authentication, TaskObjectUpdateProxy UpdateTaskOnly1_49537356Proxy)
        {
            // credential is dereferenced here, so a null credential fails before any request is
            // built.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            TaskObjectUpdate UpdateTaskOnly1_49537356 = new TaskObjectUpdate();
            // The proxy runs before server.Call, so an exception from it, or a null proxy, stops
            // the update with no service call made; whatever it sets on the object is exactly what
            // is sent.
            UpdateTaskOnly1_49537356Proxy.Invoke(UpdateTaskOnly1_49537356);
            // Each request carries exactly one TaskObjectUpdate, so this overload cannot send
            // several tasks in one batch.
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping3>(credential, authentication,
                (RenvadexService) => RenvadexService.UpdateTaskOnly(_authenticationInfo, new TaskObjectUpdate[] { UpdateTaskOnly1_49537356 }))?.TaskID;
        }

        public static string UpdateTaskOnly(this RENVADEXServer server, GetCredentialProxy credentialProxy, TaskObjectUpdateProxy UpdateTaskOnly1_49537356Proxy)
        {
            // The worker needs a NetworkCredential and authentication string that only
            // credentialProxy can provide here, so BaseWS.GetResponse sits between the two.
            return BaseWS.GetResponse<TaskObjectUpdateProxy, string>(UpdateTaskOnly, server, credentialProxy, UpdateTaskOnly1_49537356Proxy, false);
        }

        public static void UpdateTaskOnlyAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, TaskObjectUpdateProxy UpdateTaskOnly1_49537356Proxy)
        {
            // Returns at once; the TaskID, or an error, arrives only through responseCallback or
            // errorCallback.
            BaseWS.GetAsync<TaskObjectUpdateProxy, string>(sender, server, credentialProxy, UpdateTaskOnly, dispatcher, responseCallback, errorCallback, UpdateTaskOnly1_49537356Proxy, false);
        }

        public static async Task<string> UpdateTaskOnlyAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, TaskObjectUpdateAsyncProxy UpdateTaskOnly_37fb638fProxy)
        {
            // The lambda always answers with the credential and authentication captured here,
            // whenever it is asked.
            return await server.UpdateTaskOnlyAsync(new GetCredentialProxy(callback => callback(credential, authentication)), UpdateTaskOnly_37fb638fProxy);
        }

        public static async Task<string> UpdateTaskOnlyAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, TaskObjectUpdateAsyncProxy UpdateTaskOnly_37fb638fProxy)
        {
            // BaseWS.GetResponse returns the Task<string> from Task_Write, and the await here
            // unwraps it to the TaskID string.
            return (await BaseWS.GetResponse<TaskObjectUpdateAsyncProxy, Task<string>>(Task_Write, server, credentialProxy, UpdateTaskOnly_37fb638fProxy, false));
        }

        /// <summary>
        /// This worker sends one task update and one work info entry together in an InputMapping31
        /// and returns the TaskID from OutputMapping31, or null when no output comes back.
        /// </summary>
        static string UpdateTaskAndWorkInfo(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping31Proxy UpdateTaskAndWorkInfo1_63f23b38Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            InputMapping31 UpdateTaskAndWorkInfo1_63f23b38 = new InputMapping31();
            TaskObjectUpdate InputMapping31_TaskUpdate = new TaskObjectUpdate();
            // The arrays receive the still-empty objects before the proxy runs; because they hold
            // references, the values the proxy sets later are the ones sent.
            UpdateTaskAndWorkInfo1_63f23b38.TaskUpdate = new TaskObjectUpdate[] { InputMapping31_TaskUpdate };
            WorkInfoUpdateType InputMapping31_WorkInfoUpdate = new WorkInfoUpdateType();
            UpdateTaskAndWorkInfo1_63f23b38.WorkInfoUpdate = new WorkInfoUpdateType[] { InputMapping31_WorkInfoUpdate };
            // The proxy gets the task update first and the work info update second; a throw here
            // means no service call.
            UpdateTaskAndWorkInfo1_63f23b38Proxy.Invoke(InputMapping31_TaskUpdate, InputMapping31_WorkInfoUpdate);
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping31>(credential, authentication,
                (RenvadexService) => RenvadexService.UpdateTaskAndWorkInfo(_authenticationInfo, UpdateTaskAndWorkInfo1_63f23b38))?.TaskID;
        }

        public static string UpdateTaskAndWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping31Proxy UpdateTaskAndWorkInfo1_63f23b38Proxy)
        {
            // This follows the same routing as UpdateTaskOnly, with InputMapping31Proxy as the
            // only argument that BaseWS forwards.
            return BaseWS.GetResponse<InputMapping31Proxy, string>(UpdateTaskAndWorkInfo, server, credentialProxy, UpdateTaskAndWorkInfo1_63f23b38Proxy, false);
        }

        public static void UpdateTaskAndWorkInfoAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping31Proxy UpdateTaskAndWorkInfo1_63f23b38Proxy)
        {
            BaseWS.GetAsync<InputMapping31Proxy, string>(sender, server, credentialProxy, UpdateTaskAndWorkInfo, dispatcher, responseCallback, errorCallback, UpdateTaskAndWorkInfo1_63f23b38Proxy, false);
        }

        public static async Task<string> UpdateTaskAndWorkInfoAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping31AsyncProxy UpdateTaskAndWorkInfo_c552674cProxy)
        {
            return await server.UpdateTaskAndWorkInfoAsync(new GetCredentialProxy(callback => callback(credential, authentication)), UpdateTaskAndWorkInfo_c552674cProxy);
        }

        public static async Task<string> UpdateTaskAndWorkInfoAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping31AsyncProxy UpdateTaskAndWorkInfo_c552674cProxy)
        {
            // The awaitable path has its own proxy type and worker; the awaited Task<string>
            // yields the TaskID.
            return (await BaseWS.GetResponse<InputMapping31AsyncProxy, Task<string>>(UpdateTaskAndWorkInfo_c552674c, server, credentialProxy, UpdateTaskAndWorkInfo_c552674cProxy, false));
        }

        /// <summary>
        /// This worker pairs one task update with one relationship update in an InputMapping5 and
        /// returns the reply's TaskID, or null.
        /// </summary>
        static string UpdateTaskAndRelationships(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping5Proxy UpdateTaskAndRelationships1_df1d8726Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            InputMapping5 UpdateTaskAndRelationships1_df1d8726 = new InputMapping5();
            TaskObjectUpdate InputMapping5_TaskUpdate = new TaskObjectUpdate();
            UpdateTaskAndRelationships1_df1d8726.TaskUpdate = new TaskObjectUpdate[] { InputMapping5_TaskUpdate };
            RelationshipUpdateType InputMapping5_RelationshipUpdate = new RelationshipUpdateType();
            UpdateTaskAndRelationships1_df1d8726.RelationshipUpdate = new RelationshipUpdateType[] { InputMapping5_RelationshipUpdate };
            // The task update comes first and the relationship update second; both are already
            // linked into the request arrays, so the proxy only sets their fields.
            UpdateTaskAndRelationships1_df1d8726Proxy.Invoke(InputMapping5_TaskUpdate, InputMapping5_RelationshipUpdate);
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping5>(credential, authentication,
                (RenvadexService) => RenvadexService.UpdateTaskAndRelationships(_authenticationInfo, UpdateTaskAndRelationships1_df1d8726))?.TaskID;
        }

        public static string UpdateTaskAndRelationships(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping5Proxy UpdateTaskAndRelationships1_df1d8726Proxy)
        {
            return BaseWS.GetResponse<InputMapping5Proxy, string>(UpdateTaskAndRelationships, server, credentialProxy, UpdateTaskAndRelationships1_df1d8726Proxy, false);
        }

        public static void UpdateTaskAndRelationshipsAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping5Proxy UpdateTaskAndRelationships1_df1d8726Proxy)
        {
            // In the callback form nothing is returned; the result comes only through
            // responseCallback or errorCallback.
            BaseWS.GetAsync<InputMapping5Proxy, string>(sender, server, credentialProxy, UpdateTaskAndRelationships, dispatcher, responseCallback, errorCallback, UpdateTaskAndRelationships1_df1d8726Proxy, false);
        }

        public static async Task<string> UpdateTaskAndRelationshipsAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping5AsyncProxy UpdateTaskAndRelationships_a0250f1dProxy)
        {
            return await server.UpdateTaskAndRelationshipsAsync(new GetCredentialProxy(callback => callback(credential, authentication)), UpdateTaskAndRelationships_a0250f1dProxy);
        }

        public static async Task<string> UpdateTaskAndRelationshipsAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping5AsyncProxy UpdateTaskAndRelationships_a0250f1dProxy)
        {
            // This routes through UpdateTaskAndRelationships_a0250f1d and the async proxy type,
            // not through the worker above.
            return (await BaseWS.GetResponse<InputMapping5AsyncProxy, Task<string>>(UpdateTaskAndRelationships_a0250f1d, server, credentialProxy, UpdateTaskAndRelationships_a0250f1dProxy, false));
        }

        /// <summary>
        /// This worker sends one task, one relationship and one work info update in a single
        /// InputMapping6 request and returns the reply's TaskID, or null.
        /// </summary>
        static string UpdateTaskAndRelationshipsAndWorkInfo(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping6Proxy UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            InputMapping6 UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30 = new InputMapping6();
            TaskObjectUpdate InputMapping6_TaskUpdate = new TaskObjectUpdate();
            UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30.TaskUpdate = new TaskObjectUpdate[] { InputMapping6_TaskUpdate };
            RelationshipUpdateType InputMapping6_RelationshipUpdate = new RelationshipUpdateType();
            UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30.RelationshipUpdate = new RelationshipUpdateType[] { InputMapping6_RelationshipUpdate };
            WorkInfoUpdateType InputMapping6_WorkInfoUpdate = new WorkInfoUpdateType();
            UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30.WorkInfoUpdate = new WorkInfoUpdateType[] { InputMapping6_WorkInfoUpdate };
            // The proxy receives the task, relationship and work info updates in that order, each
            // a single fresh object already in its array; a throw here stops the update before the
            // service call.
            UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30Proxy.Invoke(InputMapping6_TaskUpdate, InputMapping6_RelationshipUpdate, InputMapping6_WorkInfoUpdate);
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping6>(credential, authentication,
                (RenvadexService) => RenvadexService.UpdateTaskAndRelationshipsAndWorkInfo(_authenticationInfo, UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30))?.TaskID;
        }

        public static string UpdateTaskAndRelationshipsAndWorkInfo(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping6Proxy UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30Proxy)
        {
            return BaseWS.GetResponse<InputMapping6Proxy, string>(UpdateTaskAndRelationshipsAndWorkInfo, server, credentialProxy, UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30Proxy, false);
        }

        public static void UpdateTaskAndRelationshipsAndWorkInfoAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping6Proxy UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30Proxy)
        {
            // This returns at once, with the TaskID delivered only through responseCallback or
            // errorCallback.
            BaseWS.GetAsync<InputMapping6Proxy, string>(sender, server, credentialProxy, UpdateTaskAndRelationshipsAndWorkInfo, dispatcher, responseCallback, errorCallback, UpdateTaskAndRelationshipsAndWorkInfo1_c68a6f30Proxy, false);
        }

        public static async Task<string> UpdateTaskAndRelationshipsAndWorkInfoAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping6AsyncProxy UpdateTaskAndRelationshipsAndWorkInfo_4e80772cProxy)
        {
            // This uses the same fixed-credential wrap as the other update operations.
            return await server.UpdateTaskAndRelationshipsAndWorkInfoAsync(new GetCredentialProxy(callback => callback(credential, authentication)), UpdateTaskAndRelationshipsAndWorkInfo_4e80772cProxy);
        }

        public static async Task<string> UpdateTaskAndRelationshipsAndWorkInfoAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping6AsyncProxy UpdateTaskAndRelationshipsAndWorkInfo_4e80772cProxy)
        {
            // Awaits the Task<string> that BaseWS gets from
            // UpdateTaskAndRelationshipsAndWorkInfo_4e80772c, which yields the TaskID.
            return (await BaseWS.GetResponse<InputMapping6AsyncProxy, Task<string>>(UpdateTaskAndRelationshipsAndWorkInfo_4e80772c, server, credentialProxy, UpdateTaskAndRelationshipsAndWorkInfo_4e80772cProxy, false));
        }
    }
}
