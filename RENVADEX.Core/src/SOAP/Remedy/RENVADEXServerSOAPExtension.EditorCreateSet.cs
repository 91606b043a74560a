/*
 * Wraps Remedy SOAP operations for change work logs, two kinds of editor records and help desk
 * incidents as async extension calls on RENVADEXServer, each returning a single identifier, an
 * incident or an incident array. Every method copies the credential into an AuthenticationInfo
 * header and prepares a request object. It then captures the header and the request in a local
 * invoker function, so server.Call can run the operation against whichever port client type its
 * generic arguments name. The credential and authentication string go both into the header and
 * into server.Call. Responses are unwrapped with null-conditional chains, so a missing response or
 * inner part yields null instead of throwing.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ServiceModel;
using RENVADEX.Core.SOAP.Remedy;
using RENVADEX.Core;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    /// Extension methods over RENVADEXServer, one per SOAP operation. Each builds the SOAP header from
    /// the caller's credential, lets the caller fill the request through a proxy delegate, then
    /// hands a client-typed invoker to server.Call and unwraps one field of the response.
    /// </summary>
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Adds a work-info entry to a change through the CHG work-log port and returns the
        /// InstanceId from the response. The caller's proxy fills only the inner UpdateWorkInfo
        /// object; this method creates the InputMapping7 wrapper itself and links the filled part
        /// into it.
        /// </summary>
        public static async Task<string> SetWorkLog_RENVADEX(this RENVADEXServer server, NetworkCredential credential, string authentication,RENVADEX.Core.SOAP.Remedy.CHG.InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            // A null credential throws here, before any request is built. The same user name and
            // password are also handed to server.Call below, so the SOAP header and that call both
            // draw on one credential.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            RENVADEX.Core.SOAP.Remedy.CHG.InputMapping7 SetWorkLog_5ad09259 = new RENVADEX.Core.SOAP.Remedy.CHG.InputMapping7();
            RENVADEX.Core.SOAP.Remedy.CHG.InputMapping7UpdateWorkInfo UpdateWorkInfo = new RENVADEX.Core.SOAP.Remedy.CHG.InputMapping7UpdateWorkInfo();

            // The proxy is awaited before server.Call runs the invoker, so the request is fully
            // populated when it is sent. If this step were moved after the Call, the operation
            // would go out with empty fields.
            await UpdateWorkInfoProxy.Invoke(UpdateWorkInfo);
            SetWorkLog_5ad09259.UpdateWorkInfo = UpdateWorkInfo;


            // The local function is typed on the concrete client class. It captures
            // _authenticationInfo and the request variable, so server.Call only has to supply the
            // client instance.
            Task<RENVADEX.Core.SOAP.Remedy.CHG.SetWorkLogResponse> SetWorkLog_5ad09259Invoker(RENVADEX.Core.SOAP.Remedy.CHG.CHG_WorkLog_PortTypeClient RenvadexService) =>
            RenvadexService.SetWorkLogAsync(_authenticationInfo, SetWorkLog_5ad09259);

            // The three generic arguments name the client class, its port interface and the
            // awaited result type. They must agree with the invoker's parameter and return type,
            // or the call does not compile.
            RENVADEX.Core.SOAP.Remedy.CHG.SetWorkLogResponse response = await server.Call<RENVADEX.Core.SOAP.Remedy.CHG.CHG_WorkLog_PortTypeClient, RENVADEX.Core.SOAP.Remedy.CHG.CHG_WorkLog_PortType, Task<RENVADEX.Core.SOAP.Remedy.CHG.SetWorkLogResponse>>(credential, authentication, SetWorkLog_5ad09259Invoker);

            // Yields null if the response, its SetWorkLogResponse1 part or the InstanceId is
            // missing, so a null result by itself does not say which level was absent.
            var result = response?.SetWorkLogResponse1?.InstanceId;

            return result;
        }

        /// <summary>
        /// Creates an editor record through the EDITOR_Properties port. Unlike SetWorkLog_RENVADEX,
        /// the proxy receives the top-level InputMapping1 directly. The new record's Request_ID is
        /// returned, or null when any level of the response is missing.
        /// </summary>
        public static async Task<string> Create_EA_RENVADEX(this RENVADEXServer server, NetworkCredential credential, string authentication,RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping1AsyncProxy Create_b682624dProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping1 Create_b682624d = new RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping1();
            await Create_b682624dProxy.Invoke(Create_b682624d);

            Task<RENVADEX.Core.SOAP.Remedy.EDITOR.CreateResponse> Create_b682624dInvoker(RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortTypeClient RenvadexService) =>
            RenvadexService.CreateAsync(_authenticationInfo, Create_b682624d);

            RENVADEX.Core.SOAP.Remedy.EDITOR.CreateResponse response = await server.Call<RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortTypeClient, RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortType, Task<RENVADEX.Core.SOAP.Remedy.EDITOR.CreateResponse>>(credential, authentication, Create_b682624dInvoker);

            var result = response?.CreateResponse1?.Request_ID;

            return result;
        }

        /// <summary>
        /// Updates the same kind of editor record as Create_EA_RENVADEX through the same port,
        /// returning the Request_ID from the set response.
        /// </summary>
        public static async Task<string> Set_EA_RENVADEX(this RENVADEXServer server, NetworkCredential credential, string authentication,RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping3AsyncProxy Set_4c961031Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping3 Set_4c961031 = new RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping3();
            await Set_4c961031Proxy.Invoke(Set_4c961031);

            Task<RENVADEX.Core.SOAP.Remedy.EDITOR.SetResponse> Set_4c961031Invoker(RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortTypeClient RenvadexService) =>
            RenvadexService.SetAsync(_authenticationInfo, Set_4c961031);

            RENVADEX.Core.SOAP.Remedy.EDITOR.SetResponse response = await server.Call<RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortTypeClient, RENVADEX.Core.SOAP.Remedy.EDITOR.EDITOR_Properties_PortType, Task<RENVADEX.Core.SOAP.Remedy.EDITOR.SetResponse>>(credential, authentication, Set_4c961031Invoker);

            var result = response?.SetResponse1?.Request_ID;

            return result;
        }

        /// <summary>
        /// Creates the second kind of editor record through a different port. Its response types
        /// are CreateResponse1 wrapping CreateResponse, the reverse of the naming used by
        /// Create_EA_RENVADEX, so the property chain differs.
        /// </summary>
        public static async Task<string> Create_IVS_RENVADEX(this RENVADEXServer server, NetworkCredential credential, string authentication,RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping11AsyncProxy Create_4b86bfa1Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping11 Create_4b86bfa1 = new RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping11();
            await Create_4b86bfa1Proxy.Invoke(Create_4b86bfa1);

            Task<RENVADEX.Core.SOAP.Remedy.EDITOR.CreateResponse1> Create_4b86bfa1Invoker(RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortTypeClient RenvadexService) =>
            RenvadexService.CreateAsync(_authenticationInfo, Create_4b86bfa1);

            RENVADEX.Core.SOAP.Remedy.EDITOR.CreateResponse1 response = await server.Call<RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortTypeClient, RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortType, Task<RENVADEX.Core.SOAP.Remedy.EDITOR.CreateResponse1>>(credential, authentication, Create_4b86bfa1Invoker);

            var result = response?.CreateResponse?.Request_ID;

            return result;
        }

        /// <summary>
        /// Updates the second kind of editor record; as with create, the outer and inner response
        /// names are swapped relative to Set_EA_RENVADEX.
        /// </summary>
        public static async Task<string> Set_IVS_RENVADEX(this RENVADEXServer server, NetworkCredential credential, string authentication,RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping31AsyncProxy Set_29323cf6Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping31 Set_29323cf6 = new RENVADEX.Core.SOAP.Remedy.EDITOR.InputMapping31();
            await Set_29323cf6Proxy.Invoke(Set_29323cf6);

            // Uses the same ViewDefinitions client and port types as Create_IVS_RENVADEX, so both
            // operations pass the same first two type arguments to server.Call.
            Task<RENVADEX.Core.SOAP.Remedy.EDITOR.SetResponse1> Set_29323cf6Invoker(RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortTypeClient RenvadexService) =>
            RenvadexService.SetAsync(_authenticationInfo, Set_29323cf6);

            RENVADEX.Core.SOAP.Remedy.EDITOR.SetResponse1 response = await server.Call<RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortTypeClient, RENVADEX.Core.SOAP.Remedy.EDITOR.ViewDefinitions_PortType, Task<RENVADEX.Core.SOAP.Remedy.EDITOR.SetResponse1>>(credential, authentication, Set_29323cf6Invoker);

            var result = response?.SetResponse?.Request_ID;

            return result;
        }

        /// <summary>
        /// Fetches one incident by number from the HPD incident interface. There is no proxy: the
        /// request map is built inline with only Incident_Number set. The method returns the
        /// Incident from the response, or null when any level is missing.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.HPD.Incident> GetIncident_0e027b4d(this RENVADEXServer server, NetworkCredential credential, string authentication, string Incident_Number)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The GetInputMap is constructed inside the invoker, so each time server.Call runs the
            // invoker, a new request object is built from the captured Incident_Number.
            Task<RENVADEX.Core.SOAP.Remedy.HPD.GetResponse> Get_0e027b4dInvoker(RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortTypeClient RenvadexService) =>
            RenvadexService.GetAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.HPD.GetInputMap { Incident_Number = Incident_Number });

            RENVADEX.Core.SOAP.Remedy.HPD.GetResponse response = await server.Call<RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortTypeClient, RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortType,Task<RENVADEX.Core.SOAP.Remedy.HPD.GetResponse>>(credential, authentication, Get_0e027b4dInvoker);

            var result = response?.GetResponse1?.Incident;

            return result;
        }


        /// <summary>
        /// Lists incidents matching a Remedy qualification string. startRecord and maxLimit are
        /// passed through as strings, and this method does no parsing or range checks on them.
        /// </summary>
        public static async Task<RENVADEX.Core.SOAP.Remedy.HPD.Incident[]> GetListIncident_05adf891(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            Task<RENVADEX.Core.SOAP.Remedy.HPD.GetListResponse> Get_d097c31bInvoker(RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortTypeClient RenvadexService) =>
            RenvadexService.GetListAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.HPD.GetListInputMap { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });

            RENVADEX.Core.SOAP.Remedy.HPD.GetListResponse response = await server.Call<RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortTypeClient, RENVADEX.Core.SOAP.Remedy.HPD.HPD_IncidentInterface_PortType, Task<RENVADEX.Core.SOAP.Remedy.HPD.GetListResponse>>(credential, authentication, Get_d097c31bInvoker);

            // Returns the Incidents array as received. The result is null when the response or its
            // GetListResponse1 part is absent, and callers cannot tell that case from a response
            // that carries a null array.
            var result = response?.GetListResponse1?.Incidents;

            return result;
        }

    }
}
