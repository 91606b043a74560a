/*
 * Extension methods on RENVADEXServer that wrap Remedy SOAP operations for PBM known errors, their
 * work log entries, and TMS tasks. Each method builds an AuthenticationInfo from the credential's
 * user name and password plus the authentication string. It then hands the credential, the
 * authentication string and a lambda to server.Call, naming the client type, port type and task
 * type as type arguments, and the lambda runs one async SOAP operation. Responses are unwrapped
 * with null-conditional access, so a missing response or wrapper yields null instead of throwing.
 * Create and update methods first await a caller-supplied proxy that fills a freshly constructed
 * input object, and only then send it.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using RENVADEX.Core.SOAP.Remedy.PBM;
using RENVADEX.Core.SOAP.Remedy.TMS;
using PBM = RENVADEX.Core.SOAP.Remedy.PBM;
using TMS = RENVADEX.Core.SOAP.Remedy.TMS;
namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region PBM

        #region known error

        /// <summary>
        /// Lists known errors matching Qualification, passing startRecord and maxLimit through
        /// unchanged as strings inside InputMapping51, and returns the KnownErrors array from the
        /// GetListResponse1 wrapper.
        /// </summary>
        public static async Task<PBM.KnownError[]> GetKnowError(this RENVADEXServer server, NetworkCredential credential, string Qualification, string startRecord, string maxLimit, string authentication)
        {
            // The lambda below captures this object, so it must be built before Call runs; the
            // same shape is rebuilt in every method here.
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            // The third type argument is the Task type the lambda returns, and awaiting Call
            // yields the response whose inner GetListResponse1 is read next.
            var getlist = await server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM.PBM_KnownErrorInterface_PortType, Task<PBM.GetListResponse>>(credential, authentication, async RenvadexService =>
                await RenvadexService.GetListAsync(authenticationInfo
                , new InputMapping51()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                }));

            var res = getlist?.GetListResponse1;
            return res?.KnownErrors;
        }

        /// <summary>
        /// Creates a known error through the Set operation and returns the Known_Error_ID from
        /// SetResponse1, or null when either the response or that wrapper is null.
        /// </summary>
        public static async Task<string> CreateKnowError(this RENVADEXServer server, NetworkCredential credential,
            InputMapping3AsyncProxy Set_95899e22Proxy, string authentication)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            InputMapping3 Set_95899e22 = new InputMapping3();
            // The proxy must finish filling the InputMapping3 before Set is called, because the
            // object is sent exactly as the proxy leaves it.
            await Set_95899e22Proxy.Invoke(Set_95899e22);
            var setres = await server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM.PBM_KnownErrorInterface_PortType, Task<SetResponse>>(credential, authentication, async RenvadexService =>
                await RenvadexService.SetAsync(authenticationInfo
                , Set_95899e22));
            var res = setres?.SetResponse1;
            return res?.Known_Error_ID;

        }

        /// <summary>
        /// Looks up one known error by Known_Error_ID and returns the BaseKnownError from the
        /// response.
        /// </summary>
        public static async Task<KnownErrorLight> GetLastModifyDate(this RENVADEXServer server, NetworkCredential credential, string Known_Error_ID, string authentication)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            var getlastmodifydate = await server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM.PBM_KnownErrorInterface_PortType, Task<GetLastModifyDateResponse1>>(credential, authentication, async RenvadexService =>
                await RenvadexService.GetLastModifyDateAsync(authenticationInfo
                , new InputMapping61()
                {
                    Known_Error_ID = Known_Error_ID
                }));

            var res = getlastmodifydate?.GetLastModifyDateResponse;
            return res?.BaseKnownError;
        }

        #endregion

        #region Work Info

        /// <summary>
        /// Uses the separate KnownErrorWorkLog port rather than the known error port, with the same
        /// Qualification and paging strings, and returns the WorkInfos array.
        /// </summary>
        public static async Task<KnownErrorWorkInfo[]> GetKnowErrorWorkInfo(this RENVADEXServer server, NetworkCredential credential, string Qualification, string startRecord, string maxLimit, string authentication)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            var getWorkLog = await server.Call<PBM_KnownErrorWorkLog_PortTypeClient, PBM.PBM_KnownErrorWorkLog_PortType, Task<GetWorkLogResponse1>>(credential, authentication, async RenvadexService =>
                await RenvadexService.GetWorkLogAsync(authenticationInfo
                , new PBM.InputMapping52()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                }));

            var res = getWorkLog?.GetWorkLogResponse;
            return res?.WorkInfos;
        }

        /// <summary>
        /// Creates a work log entry and returns its Work_Log_ID.
        /// </summary>
        public static async Task<string> CreateKnowErrorWorkInfo(this RENVADEXServer server, NetworkCredential credential,
            InputMapping6WorkInfo1AsyncProxy WorkInfoProxy, string authentication)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            // The outer InputMapping62 is only a wrapper; the proxy fills the inner WorkInfo
            // object.
            PBM.InputMapping62 workLog = new PBM.InputMapping62();

            InputMapping6WorkInfo1 WorkInfo = new InputMapping6WorkInfo1();
            await WorkInfoProxy.Invoke(WorkInfo);
            // The inner object is attached after the proxy completes, so the CreateWorkLog request
            // carries the proxy's values.
            workLog.WorkInfo = WorkInfo;
            var createWorkLog = await server.Call<PBM_KnownErrorWorkLog_PortTypeClient, PBM.PBM_KnownErrorWorkLog_PortType, Task<CreateWorkLogResponse1>>(credential, authentication, async RenvadexService =>
                await RenvadexService.CreateWorkLogAsync(authenticationInfo
                , workLog));
            var res = createWorkLog?.CreateWorkLogResponse;
            return res?.Work_Log_ID;

        }

        /// <summary>
        /// Updates a work log entry through SetWorkLog and returns the InstanceId from the
        /// response, or null when nothing came back.
        /// </summary>
        public static async Task<string> UpdateKnowErrorWorkInfo(this RENVADEXServer server, NetworkCredential credential,
            InputMapping7UpdateWorkInfo1AsyncProxy UpdateWorkInfoProxy, string authentication)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            InputMapping71 workLog = new InputMapping71();
            InputMapping7UpdateWorkInfo1 UpdateWorkInfo = new InputMapping7UpdateWorkInfo1();
            await UpdateWorkInfoProxy.Invoke(UpdateWorkInfo);
            // Attached after the proxy has run, matching the order used in the create method.
            workLog.UpdateWorkInfo = UpdateWorkInfo;
            var setworkLog = await server.Call<PBM_KnownErrorWorkLog_PortTypeClient, PBM.PBM_KnownErrorWorkLog_PortType, Task<SetWorkLogResponse1>>(credential, authentication, async RenvadexService =>
                await RenvadexService.SetWorkLogAsync(authenticationInfo
                , workLog));
            var res = setworkLog?.SetWorkLogResponse;
            return res?.InstanceId;

        }

        #endregion
        #endregion

        #region TMS

        #region Task

        /// <summary>
        /// Queries one TMS task by TaskID through the operation that also returns relationships and
        /// work info, and returns only the Task part of the result.
        /// </summary>
        public static async Task<TMS.Task> GetTask(this RENVADEXServer server, NetworkCredential credential, string TaskID, string authentication)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication,
            };
            var getWorkLog = await server.Call<TMS_TaskInterfacePortTypeClient, TMS.TMS_TaskInterfacePortType, Task<QueryTaskPlusRelationshipsAndWorkInfoResponse>>(credential, authentication, async RenvadexService =>
                await RenvadexService.QueryTaskPlusRelationshipsAndWorkInfoAsync(authenticationInfo
                , new TMS.InputMapping()
                {
                    TaskID = TaskID
                }));

            // The task is read from the inner response; null when nothing came back.
            var res = getWorkLog?.QueryTaskPlusRelationshipsAndWorkInfoResponse1;
            return res?.Task;
        }

        #endregion

        #endregion

    }
}
