/*
 * Wraps SOAP operations on change records and their work logs as extension methods on
 * RENVADEXServer. Each method packs the credential's user name and password with the
 * authentication string into an AuthenticationInfo, then gives server.Call a port client type, a
 * port interface and a response type, plus a lambda that runs the async operation on the service
 * it receives. Write operations create an empty input object and await a caller-supplied callback
 * to fill it before the call, while queries copy their string arguments straight in. Responses are
 * unwrapped with null-conditional access, so a null from Call yields null rather than an
 * exception.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.DOC;
using RENVADEX.Core.SOAP.Remedy.RENVADEX;
using RENVADEX.Shared;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Creates a work log entry through the work log port and returns its Work_Log_ID, or null
        /// when no response or response body comes back.
        /// </summary>
        public static async Task<string> CreateWorkLog(this RENVADEXServer server, NetworkCredential credential, String authentication, CHG.InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
        {
            // The credential is read here, so a null credential throws before any request is built
            // or sent.
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            InputMapping6 CreateWorkLog_ea455ed = new InputMapping6();
            var n_6WorkInfo = new InputMapping6WorkInfo()
            {
            };

            // The callback receives the still-empty WorkInfo and must set every field the request
            // needs, because whatever it holds after the await is what gets sent.
            await WorkInfoProxy.Invoke(n_6WorkInfo);
            CreateWorkLog_ea455ed.WorkInfo = n_6WorkInfo;

            // The lambda captures authenticationInfo and the filled input, so the operation runs
            // only when server.Call invokes it. CreateWorkLogResponse1 is the body inside the
            // response wrapper.
            OutputMapping6 ret = (await server.Call<CHG.CHG_WorkLog_PortTypeClient, CHG.CHG_WorkLog_PortType, Task<CreateWorkLogResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.CreateWorkLogAsync(authenticationInfo, CreateWorkLog_ea455ed)))?.CreateWorkLogResponse1;
            return ret?.Work_Log_ID;

        }

        /// <summary>
        /// Follows the same steps as CreateWorkLog on the work log port, but the callback fills an
        /// UpdateWorkInfo, and the Request_Id of the update is returned.
        /// </summary>
        public static async Task<String> SetWorkLog(this RENVADEXServer server, NetworkCredential credential, String authentication, CHG.InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            CHG.InputMapping7 SetWorkLog_5ad09259 = new CHG.InputMapping7();
            var n_7UpdateWorkInfo = new InputMapping7UpdateWorkInfo()
            {
            };

            await UpdateWorkInfoProxy.Invoke(n_7UpdateWorkInfo);
            SetWorkLog_5ad09259.UpdateWorkInfo = n_7UpdateWorkInfo;

            OutputMapping7 ret = (await server.Call<CHG.CHG_WorkLog_PortTypeClient, CHG.CHG_WorkLog_PortType, Task<SetWorkLogResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.SetWorkLogAsync(authenticationInfo, SetWorkLog_5ad09259)))?.SetWorkLogResponse1;
            return ret?.Request_Id;

        }

        /// <summary>
        /// Queries change work info through the change interface port. Qualification, startRecord
        /// and maxLimit are passed on exactly as given, so their syntax and range are left to the
        /// caller and the server. The result array is null when no response body comes back.
        /// </summary>
        public static async Task<CHG.ChangeWorkInfo[]> GetChangeWorkInfoList(this RENVADEXServer server, NetworkCredential credential, String authentication, String Qualification, String startRecord, String maxLimit)
        {
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            // The input mapping is built inside the lambda, so each invocation by server.Call gets
            // a new one.
            OutputMapping2 ret = (await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<GetChangeWorkInfoListResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetChangeWorkInfoListAsync(authenticationInfo, new InputMapping2()
            {
                Qualification = Qualification,
                startRecord = startRecord,
                maxLimit = maxLimit,
            })))?.GetChangeWorkInfoListResponse1;
            return ret?.WorkInfos;
        }

        /// <summary>
        /// Runs the same kind of query as GetChangeWorkInfoList, but calls GetWorkLogList on the
        /// work log port; its result uses the same ChangeWorkInfo type.
        /// </summary>
        public static async Task<CHG.ChangeWorkInfo[]> GetWorkLogList(this RENVADEXServer server, NetworkCredential credential, String authentication, String Qualification, String startRecord, String maxLimit)
        {
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            OutputMapping5 ret = (await server.Call<CHG.CHG_WorkLog_PortTypeClient, CHG.CHG_WorkLog_PortType, Task<GetWorkLogListResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetWorkLogListAsync(authenticationInfo, new InputMapping5()
            {
                Qualification = Qualification,
                startRecord = startRecord,
                maxLimit = maxLimit,
            })))?.GetWorkLogListResponse1;
            return ret?.WorkInfos;
        }



        /// <summary>
        /// Looks up one change by Infrastructure_Change_ID through the change interface port and
        /// returns its BaseChange, a ChangeLight, rather than a bare date.
        /// </summary>
        public static async Task<ChangeLight> GetLastModifyDate(this RENVADEXServer server, NetworkCredential credential, String authentication, String Infrastructure_Change_ID)
        {
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            OutputMapping4 ret = (await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<GetLastModifyDateResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetLastModifyDateAsync(authenticationInfo, new InputMapping4()
            {
                Infrastructure_Change_ID = Infrastructure_Change_ID,
            })))?.GetLastModifyDateResponse1;
            return ret?.BaseChange;
        }

        /// <summary>
        /// Creates a change through the separate create port. The callback fills the whole
        /// CreateInputMap directly, and the new Infrastructure_Change_ID is returned.
        /// </summary>
        public static async Task<String> Create(this RENVADEXServer server, NetworkCredential credential, String authentication, CHG.CreateInputMapAsyncProxy Create_11a20bb9Proxy)
        {
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            CHG.CreateInputMap Create_11a20bb9 = new CHG.CreateInputMap();

            // If the callback throws, the exception propagates from this await and server.Call is
            // never reached.
            await Create_11a20bb9Proxy.Invoke(Create_11a20bb9);

            CHG.CreateOutputMap ret = (await server.Call<CHG.CHG_ChangeInterface_Create_PortTypeClient, CHG.CHG_ChangeInterface_Create_PortType, Task<CreateResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.CreateAsync(authenticationInfo, Create_11a20bb9)))?.CreateResponse1;
            return ret?.Infrastructure_Change_ID;
        }

        /// <summary>
        /// The callback fills an InputMapping3, which is sent to SetWorkInfo on the change
        /// interface port; the method returns the result's Request_ID, or null when no body comes
        /// back.
        /// </summary>
        public static async Task<String> SetWorkInfo (this RENVADEXServer server, NetworkCredential credential, String authentication, CHG.InputMapping3AsyncProxy SetWorkInfo_29d4cb0Proxy)
        {
            var authenticationInfo = new AuthenticationInfo
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };

            CHG.InputMapping3 SetWorkInfo_29d4cb0 = new CHG.InputMapping3();
            
            await SetWorkInfo_29d4cb0Proxy.Invoke(SetWorkInfo_29d4cb0);

            OutputMapping3 ret = (await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<SetWorkInfoResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.SetWorkInfoAsync(authenticationInfo, SetWorkInfo_29d4cb0)))?.SetWorkInfoResponse1;
            return ret?.Request_ID;
        }
    }
}
