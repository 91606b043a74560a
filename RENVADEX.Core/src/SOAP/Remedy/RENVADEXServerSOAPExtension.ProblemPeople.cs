/*
 * Extension methods on RENVADEXServer that each wrap one Remedy SOAP operation: setting a work
 * log, creating or setting a person, getting a support group, and listing, getting or setting
 * problems. Each method copies the user name and password from the NetworkCredential, plus the
 * authentication string, into an AuthenticationInfo header. The request object is either created
 * empty and handed to a caller-supplied proxy to fill, or built directly from the method's string
 * arguments. The header and request go to the service inside a lambda passed to server.Call, typed
 * by client, port type and response task. One field is then read out of the response with
 * null-conditional access, so a missing response or inner member comes back as null.
 */
using System;
using System.Net;
using System.Threading.Tasks;

using RENVADEX.Core.Extension;

using HPD = RENVADEX.Core.SOAP.Remedy.HPD;
using CTM = RENVADEX.Core.SOAP.Remedy.CTM;
using PBM = RENVADEX.Core.SOAP.Remedy.PBM;
using CHG = RENVADEX.Core.SOAP.Remedy.CHG;
using CFG = RENVADEX.Core.SOAP.Remedy.CFG;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    /// This class extend server to do SOAP request
    /// </summary>
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// This is generic function for SetWorkLog - WorkLog Service
        /// </summary>
        /// <returns> InstanceId </returns>
        public static async Task<string> SetWorkLogAsync(this RENVADEXServer server ,
                                                         NetworkCredential credential,
                                                         string authentication ,
                                                         HPD.InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            // Stays null unless the response chain at the end of the call yields an InstanceId.
            string result = null;

            #region SOAP Setup

            // Built before the call because the lambda captures this header; a null credential
            // throws a NullReferenceException here, before any request is made.
            var _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Outer request that wraps the UpdateWorkInfo payload; it stays empty until the
            // payload is attached below.
            HPD.InputMapping7 SetWorkLog_d7bc5c37 = new HPD.InputMapping7();

            #endregion SOAP Setup

            var UpdateWorkInfo = new HPD.InputMapping7UpdateWorkInfo();

            // The caller fills the fresh payload through the proxy, and the call is awaited so
            // every field is set before the request is sent.
            await UpdateWorkInfoProxy.Invoke(UpdateWorkInfo);

            // Attaches the filled payload to the outer request that SetWorkLogAsync on the client
            // receives.
            SetWorkLog_d7bc5c37.UpdateWorkInfo = UpdateWorkInfo;

            // The same credential and authentication string go both to server.Call and into the
            // header. The ?. chain turns a null response, or a null SetWorkLogResponse1, into a
            // null InstanceId.
            result = (await server.Call<HPD.HPD_WorkLog_WS_PortPortTypeClient, HPD.HPD_WorkLog_WS_PortPortType, Task<HPD.SetWorkLogResponse>>
                 (
                 credential,

                 authentication,

                 async (HPD.HPD_WorkLog_WS_PortPortTypeClient RenvadexService) => await RenvadexService.SetWorkLogAsync(
                     _authenticationInfo,
                     SetWorkLog_d7bc5c37)
                 ))?.SetWorkLogResponse1?.InstanceId;

            return result;
        }

        /// <summary>
        /// This is generic function for Create - People Service
        /// </summary>
        /// <returns> Person_ID </returns>
        public static async Task<string> CreateAsync(this RENVADEXServer server,
                                                     NetworkCredential credential,
                                                     string authentication,
                                                     CTM.InputMapping1AsyncProxy Create_69e52b1cProxy)
        {
            string result = null;

            #region SOAP Setup

            // Header set up as in SetWorkLogAsync; the credential is read here, before the
            // caller's proxy runs.
            var _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Unlike the work log case, this request is passed to the service directly rather than
            // wrapped in an outer mapping.
            var Create_69e52b1c = new CTM.InputMapping1();

            #endregion SOAP Setup 

            // The proxy must finish filling the request before the call below sends it.
            await Create_69e52b1cProxy.Invoke(Create_69e52b1c);

            // Person_ID comes from CreateResponse1; if either the response or CreateResponse1 is
            // null, the method returns null.
            result = (await server.Call<CTM.PeoplePortTypeClient, CTM.PeoplePortType, Task<CTM.CreateResponse>>
                  (
                  credential,

                  authentication,

                  async (CTM.PeoplePortTypeClient RenvadexService) => await RenvadexService.CreateAsync(
                      _authenticationInfo,
                      Create_69e52b1c)
                  ))?.CreateResponse1?.Person_ID;

            return result;
        }

        /// <summary>
        /// This is generic function for Set - People Service
        /// </summary>
        /// <returns> Person_ID </returns>
        public static async Task<string> SetAsync(this RENVADEXServer server,
                                                  NetworkCredential credential,
                                                  string authentication,
                                                  CTM.InputMapping3AsyncProxy Set_f3fd2774Proxy)
        {
            string result = null;

            #region SOAP Setup

            var _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same flow as CreateAsync, but with CTM.InputMapping3 and the Set operation of the
            // People service.
            var Set_f3fd2774 = new CTM.InputMapping3();

            #endregion SOAP Setup 

            await Set_f3fd2774Proxy.Invoke(Set_f3fd2774);

            // Person_ID is read from SetResponse1, with null returned when the response or that
            // member is missing.
            result = (await server.Call<CTM.PeoplePortTypeClient, CTM.PeoplePortType, Task<CTM.SetResponse>>
                  (
                  credential,

                  authentication,

                  async (CTM.PeoplePortTypeClient RenvadexService) => await RenvadexService.SetAsync(
                      _authenticationInfo,
                      Set_f3fd2774)
                  ))?.SetResponse1?.Person_ID;

            return result;
        }

        /// <summary>
        /// This is generic function for Get - CTM_Support_Group_Base Service (Get_SRM_Support_Group_Information)
        /// </summary>
        /// <returns> Support Group </returns>
        public static async Task<CTM.SupportGroup> GetAsync(this RENVADEXServer server,
                                                            string Support_Group_ID,
                                                            NetworkCredential credential,
                                                            string authentication)

        {
            // Null is returned when the response or its GetResponse member is absent.
            CTM.SupportGroup result = null;

            // Here both the header and the request are built inside the lambda, so the credential
            // is read only when server.Call runs the lambda. Support_Group_ID is the only request
            // field set.
            result = (await server.Call<CTM.CTM_Support_Group_PortTypeClient, CTM.CTM_Support_Group_PortType, Task<CTM.GetResponse1>>
                  (
                  credential,

                  authentication,

                  async (CTM.CTM_Support_Group_PortTypeClient RenvadexService) => await RenvadexService.GetAsync(
                    new AuthenticationInfo()
                    {
                        userName = credential.UserName,
                        password = credential.Password,
                        authentication = authentication,
                    },
                    new CTM.InputMapping21()
                    {
                        Support_Group_ID = Support_Group_ID
                    }
                  )
                  ))?.GetResponse?.Group;

            return result;
        }

        /// <summary>
        /// This is generic function for Get - GetProblemList
        /// </summary>
        /// <returns> problem array</returns>
        public static async Task<PBM.Problem[]> GetProblemListAsync(this RENVADEXServer server,
                                                            string Qualification,
                                                            string startRecord,
                                                            string maxLimit,
                                                            NetworkCredential credential,
                                                            string authentication)

        {
            // Stays null when no Problems array can be reached in the response.
            PBM.Problem[] result = null;

            // Qualification, startRecord and maxLimit are forwarded unchanged as strings, with no
            // parsing or range checks here. For example, startRecord "0" and maxLimit "50" reach
            // the service exactly as given.
            result = (await server.Call<PBM.PBM_ProblemInterface_PortTypeClient, PBM.PBM_ProblemInterface_PortType, Task<PBM.GetProblemListResponse>>
                  (
                  credential,

                  authentication,

                  async (PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) => await RenvadexService.GetProblemListAsync(
                    new AuthenticationInfo()
                    {
                        userName = credential.UserName,
                        password = credential.Password,
                        authentication = authentication,
                    },
                    new PBM.GetInputMap()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit,
                    }
                  )
                  ))?.GetProblemListResponse1?.Problems;

            return result;
        }

        /// <summary>
        /// This is generic function for Get - GetProblem
        /// </summary>
        /// <returns> problem</returns>
        public static async Task<PBM.Problem> GetProblemAsync(this RENVADEXServer server,
                                                       string Problem_Investigation_ID,
                                                       NetworkCredential credential,
                                                       string authentication)

        {
            // Null is returned when the response or its GetProblemResponse1 member is missing.
            PBM.Problem result = null;

            // The single-problem lookup sends a PBM.GetListInputMap carrying only
            // Problem_Investigation_ID. The list method above uses PBM.GetInputMap instead.
            result = (await server.Call<PBM.PBM_ProblemInterface_PortTypeClient, PBM.PBM_ProblemInterface_PortType, Task<PBM.GetProblemResponse>>
                  (
                  credential,

                  authentication,

                  async (PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) => await RenvadexService.GetProblemAsync(
                    new AuthenticationInfo()
                    {
                        userName = credential.UserName,
                        password = credential.Password,
                        authentication = authentication,
                    },
                    new PBM.GetListInputMap()
                    {
                        Problem_Investigation_ID = Problem_Investigation_ID
                    }
                  )
                  ))?.GetProblemResponse1?.Problem;

            return result;
        }

        /// <summary>
        /// This is generic function for SetProblem - Problem Service
        /// </summary>
        /// <returns> ID </returns>
        public static async Task<string> SetProblemAsync(this RENVADEXServer server,
                                                         NetworkCredential credential,
                                                         string authentication,
                                                         PBM.SetInputMapAsyncProxy SetProblem_43c27544Proxy)
        {
            string result = null;

            #region SOAP Setup

            // Header built from the credential as in the other setter methods; a null credential
            // fails here.
            var _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var SetProblem_43c27544 = new PBM.SetInputMap();

            // This proxy call sits inside the setup region, but the order matches the other
            // setters: the request is filled before it is sent.
            await SetProblem_43c27544Proxy.Invoke(SetProblem_43c27544);

            #endregion SOAP Setup 

            // Returns the ID from SetProblemResponse1, or null when the response chain breaks at
            // any link.
            result = (await server.Call<PBM.PBM_ProblemInterface_PortTypeClient, PBM.PBM_ProblemInterface_PortType, Task<PBM.SetProblemResponse>>
                 (
                 credential,

                 authentication,

                 async (PBM.PBM_ProblemInterface_PortTypeClient RenvadexService) => await RenvadexService.SetProblemAsync(
                     _authenticationInfo,
                     SetProblem_43c27544)
                 ))?.SetProblemResponse1?.ID;

            return result;
        }
    }
}
