/*
 * Reads task records from the TMS task SOAP service, either one task by TaskID or a filtered page
 * of tasks. Each read comes in four shapes: a blocking call, a callback call that returns at once,
 * and two awaitable calls, one of which wraps a fixed credential and authentication string in a
 * GetCredentialProxy and forwards to the other. Every shape ends in a BaseWS call that takes the
 * credential proxy and a worker method. For the list read, that worker is GetTaskList below, which
 * packs the credential into AuthenticationInfo and issues GetList through server.Call.
 */
namespace RENVADEX.Core.SOAP.Remedy
{
    using RENVADEX.Core.SOAP.Remedy.TMS;
    using System;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Threading;
    using Task = RENVADEX.Core.SOAP.Remedy.TMS.Task;

    public static partial class RENVADEXServerSOAPExtension
    {
        public static Task QueryTaskOnly(this RENVADEXServer server, GetCredentialProxy credentialProxy, string TaskID)
        {
            // The trailing true is what every read in these files passes; the update calls pass
            // false.
            return BaseWS.GetResponse<string, Task>(QueryTaskOnly, server, credentialProxy, TaskID, true);
        }

        public static void QueryTaskOnlyAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<Task> responseCallback, ErrorCallback errorCallback, string TaskID)
        {
            // Returns at once with nothing; the task reaches the caller only through
            // responseCallback or errorCallback, which BaseWS.GetAsync receives along with the
            // dispatcher and sender.
            BaseWS.GetAsync<string, Task>(sender, server, credentialProxy, QueryTaskOnly, dispatcher, responseCallback, errorCallback, TaskID, true);
        }

        /// <summary>
        /// Wraps a fixed credential and authentication string in a proxy that hands on the values
        /// captured at this call.
        /// </summary>
        public static async Task<Task> QueryTaskOnlyAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            return await server.QueryTaskOnlyAsync(new GetCredentialProxy(callback => callback(credential, authentication)), TaskID);
        }

        /// <summary>
        /// The alias makes a bare Task mean the TMS record, so Task&lt;Task&gt; here is
        /// System.Threading.Tasks.Task&lt;T&gt; wrapping a TMS Task, and awaiting it yields the
        /// record itself.
        /// </summary>
        public static async Task<Task> QueryTaskOnlyAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string TaskID)
        {
            return (await BaseWS.GetResponse<string, Task<Task>>(Task_ReadOnly, server, credentialProxy, TaskID, true));
        }

        /// <summary>
        /// The credential goes to server.Call and also into AuthenticationInfo, so a null
        /// credential fails here before anything is sent. Qualification, startRecord and maxLimit
        /// go into InputMapping10 unchanged as strings; nothing here parses or checks them.
        /// </summary>
        static Task[] GetTaskList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The ?. makes the result null, not an exception, when Call returns no output mapping.
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping10>(credential, authentication,
                (RenvadexService) => RenvadexService.GetList(_authenticationInfo, new InputMapping10
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit,
                }))?.Tasks;
        }

        public static Task[] GetTaskList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, Task[]>(GetTaskList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        public static void GetTaskListAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<Task[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync<string, string, string, Task[]>(sender, server, credentialProxy, GetTaskList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        public static async Task<Task[]> GetTaskListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // This uses the same fixed-credential wrap as the single-task read: every request for
            // credentials gets this one pair back.
            return await server.GetTaskListAsync(new GetCredentialProxy(callback => callback(credential, authentication)), Qualification, startRecord, maxLimit);
        }

        public static async Task<Task[]> GetTaskListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return (await BaseWS.GetResponse<string, string, string, Task<Task[]>>(Task_List, server, credentialProxy, Qualification, startRecord, maxLimit, true));
        }
    }
}
