/*
 * Extension methods on RENVADEXServer wrap the problem-interface, work-log and known-error SOAP
 * ports. Each one passes its arguments through server.Call, along with an AuthenticationInfo built
 * from the credential's user name and password plus the authentication string. Query methods pass
 * their filter and paging strings through unchanged. Create and update methods first let a
 * caller-supplied asynchronous delegate fill a fresh work-info object, then send the request.
 * Every method unwraps the response with null-conditional access, so a null response or wrapper
 * yields null instead of throwing.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using RENVADEX.Core.SOAP.Remedy.PBM;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Reads work-info entries through the problem-interface port, not the work-log port that
        /// GetJournalsAsync uses. Qualification, startRecord and maxLimit are copied into the
        /// request as they are, so any parsing or checking of them happens on the server.
        /// </summary>
        public static async Task<ProblemWorkInfo[]> GetInvestigationJournalsAsync(
            this RENVADEXServer server,
            NetworkCredential credential,
            string authentication,
            string Qualification,
            string startRecord,
            string maxLimit)
        {
            // The credential goes both to Call and into the userName and password of the request.
            // A new AuthenticationInfo is built each time the lambda runs. A null response or a
            // null GetProblemWorkInfoListResponse1 yields null, not an empty array.
            return (await server.Call<PBM_ProblemInterface_PortTypeClient, PBM_ProblemInterface_PortType, Task<GetProblemWorkInfoListResponse>>(credential, authentication, async RenvadexService =>
                    await RenvadexService.GetProblemWorkInfoListAsync(new AuthenticationInfo()
                    {
                        userName = credential.UserName,
                        password = credential.Password,
                        authentication = authentication
                    }, new InputMapping1()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    })
                ))
                ?.GetProblemWorkInfoListResponse1
                ?.WorkInfos;
        }

        /// <summary>
        /// Returns the BaseProblem for one Problem_Investigation_ID, or null when the response or
        /// its wrapper is null.
        /// </summary>
        public static async Task<ProblemLight> GetLastModifyDateAsync(
            this RENVADEXServer server,
            NetworkCredential credential,
            string authentication,
            string Problem_Investigation_ID)
        {
            return (await server.Call<PBM_ProblemInterface_PortTypeClient, PBM_ProblemInterface_PortType, Task<GetLastModifyDateResponse>>(credential, authentication, async RenvadexService =>
                    await RenvadexService.GetLastModifyDateAsync(new AuthenticationInfo()
                    {
                        userName = credential.UserName,
                        password = credential.Password,
                        authentication = authentication
                    }, new InputMapping2()
                    {
                        Problem_Investigation_ID = Problem_Investigation_ID
                    })
                ))
                ?.GetLastModifyDateResponse1
                ?.BaseProblem;
        }

        /// <summary>
        /// Same query shape as GetInvestigationJournalsAsync, but sent to the work-log port through
        /// GetWorkLogAsync. It returns the same ProblemWorkInfo element type.
        /// </summary>
        public static async Task<ProblemWorkInfo[]> GetJournalsAsync(
            this RENVADEXServer server,
            NetworkCredential credential,
            string authentication,
            string Qualification,
            string startRecord,
            string maxLimit)
        {
            return (await server.Call<PBM_WorkLog_PortTypeClient, PBM_WorkLog_PortType, Task<GetWorkLogResponse>>(credential, authentication, async RenvadexService =>
                    await RenvadexService.GetWorkLogAsync(new AuthenticationInfo()
                        {
                            userName = credential.UserName,
                            password = credential.Password,
                            authentication = authentication
                        },
                        new InputMapping5()
                        {
                            Qualification = Qualification,
                            startRecord = startRecord,
                            maxLimit = maxLimit
                        })
                ))
                ?.GetWorkLogResponse1
                ?.WorkInfos;
        }

        /// <summary>
        /// Returns the Work_Log_ID of the new entry, or null when the response or its wrapper is
        /// null.
        /// </summary>
        public static async Task<string> CreateJournalAsync(
            this RENVADEXServer server,
            NetworkCredential credential,
            string authentication,
            InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
        {
            // Built before the caller's delegate runs and then captured by the lambda, so the
            // request uses these values as read at this point.
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            var CreateWorkLog_36f6c867 = new InputMapping6();
            var WorkInfo = new InputMapping6WorkInfo();
            // The delegate fills the empty WorkInfo before it is attached and before any server
            // call. If the delegate throws or its task faults, no request is sent.
            await WorkInfoProxy(WorkInfo);
            CreateWorkLog_36f6c867.WorkInfo = WorkInfo;
            return (await server.Call<PBM_WorkLog_PortTypeClient, PBM_WorkLog_PortType, Task<CreateWorkLogResponse>>(credential, authentication, async RenvadexService =>
                    await RenvadexService.CreateWorkLogAsync(authenticationInfo,
                        CreateWorkLog_36f6c867)
                ))
                ?.CreateWorkLogResponse1
                ?.Work_Log_ID;
        }

        /// <summary>
        /// Mirrors CreateJournalAsync for SetWorkLogAsync, but returns the response's InstanceId
        /// instead of a work-log ID.
        /// </summary>
        public static async Task<string> UpdateJournalAsync(
            this RENVADEXServer server,
            NetworkCredential credential,
            string authentication,
            InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            var authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            var SetWorkLog_6390c6df = new InputMapping7();
            var UpdateWorkInfo = new InputMapping7UpdateWorkInfo();
            // The caller sets the fields to change on the fresh UpdateWorkInfo. Awaiting here
            // ensures those fields are in place before the request is sent.
            await UpdateWorkInfoProxy(UpdateWorkInfo);
            SetWorkLog_6390c6df.UpdateWorkInfo = UpdateWorkInfo;
            return (await server.Call<PBM_WorkLog_PortTypeClient, PBM_WorkLog_PortType, Task<SetWorkLogResponse>>(credential, authentication, async RenvadexService =>
                    await RenvadexService.SetWorkLogAsync(authenticationInfo,
                        SetWorkLog_6390c6df)
                ))
                ?.SetWorkLogResponse1
                ?.InstanceId;
        }

        /// <summary>
        /// Lists known errors through the known-error port, passing the same three query strings
        /// through unchanged. The result is null when the response or GetListResponse1 is null.
        /// </summary>
        public static async Task<PBM.KnownError[]> GetKnownErrorServiceListAsync(
            this RENVADEXServer server,
            NetworkCredential credential,
            string authentication,
            string Qualification,
            string startRecord,
            string maxLimit)
        {
            return (await server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, Task<GetListResponse>>(credential, authentication, async RenvadexService =>
                    await RenvadexService.GetListAsync(new AuthenticationInfo()
                        {
                            userName = credential.UserName,
                            password = credential.Password,
                            authentication = authentication
                        },
                        new InputMapping51()
                        {
                            Qualification = Qualification,
                            startRecord = startRecord,
                            maxLimit = maxLimit
                        })
                ))
                ?.GetListResponse1
                ?.KnownErrors;
        }
    }
}
