/*
 * Fetches a task's last modify date from the TMS task SOAP service by TaskID. The private worker
 * sends an InputMapping9 through GetLastModifyDate and returns the BaseTask from the reply. The
 * blocking, callback and awaitable overloads reach the service through BaseWS and pass true, as
 * the other reads do.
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
        /// The result is the reply's BaseTask, not a bare date; it is null when Call yields no
        /// output mapping.
        /// </summary>
        static BaseTask GetTaskLastModifyDate(RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            // A null credential fails here, before the request is built.
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            return server.Call<TMS_TaskInterfacePortTypeClient, TMS_TaskInterfacePortType, OutputMapping9>(credential, authentication,
                (RenvadexService) => RenvadexService.GetLastModifyDate(_authenticationInfo, new InputMapping9 { TaskID = TaskID }))?.BaseTask;
        }

        public static BaseTask GetTaskLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string TaskID)
        {
            return BaseWS.GetResponse<string, BaseTask>(GetTaskLastModifyDate, server, credentialProxy, TaskID, true);
        }

        public static void GetTaskLastModifyDateAsync(this RENVADEXServer server, Object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<BaseTask> responseCallback, ErrorCallback errorCallback, string TaskID)
        {
            // Returns at once; the BaseTask reaches the caller only through responseCallback or
            // errorCallback.
            BaseWS.GetAsync<string, BaseTask>(sender, server, credentialProxy, GetTaskLastModifyDate, dispatcher, responseCallback, errorCallback, TaskID, true);
        }

        public static async Task<BaseTask> GetTaskLastModifyDateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string TaskID)
        {
            return await server.GetTaskLastModifyDateAsync(new GetCredentialProxy(callback => callback(credential, authentication)), TaskID);
        }

        public static async Task<BaseTask> GetTaskLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string TaskID)
        {
            // Awaiting the Task<BaseTask> that BaseWS gets from GetLastModifyDateTask_4afdd4f6
            // yields the BaseTask.
            return (await BaseWS.GetResponse<string, Task<BaseTask>>(GetLastModifyDateTask_4afdd4f6, server, credentialProxy, TaskID, true));
        }
    }
}
