/*
 * Exposes incident, template and work-log SOAP operations as async extension methods on
 * RENVADEXServer. Each method follows the same path: copy the NetworkCredential and the
 * authentication string into a fresh AuthenticationInfo, build the request object (from plain
 * parameters or through a caller-supplied async proxy that fills an empty one), and pass a lambda
 * calling the matching port-type method to server.Call. Call is given the client type, port type
 * and response task type, and the awaited response is unwrapped to a single field with
 * null-conditional access. No state is shared between calls, so the methods can be used in any
 * order.
 */
using RENVADEX.Core.SOAP.Remedy.HPD;

namespace RENVADEX.Core.SOAP.Remedy
{
    using System;
    using System.Threading.Tasks;
    using System.Web.Services;
    using System.Xml.Serialization;

    /// <summary>
    /// Contient les extensions de la classe RENVADEXServer.
    /// </summary>
    public static partial class RENVADEXServerSOAPExtension
    {
        #region Other Fields

        /// <summary>
        /// Retourne une liste d'enregistrements filtrés.
        /// </summary>
        /// <param name="Qualification">Ecriture de la qualification en AQL.</param>
        /// <param name="startRecord">Numéro  à partir duquel commencer.</param>
        /// <param name="maxLimit">Nombre maximum d'enregistrement à retourner.</param>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Form:         HPD:IncidentInterface_WS</para>
        /// <para>Operation:    HelpDesk_QueryList_Service</para>
        /// </remarks>
        public static async Task<Incident[]> GetList(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // Reading credential.UserName throws NullReferenceException when credential is null,
            // so a non-null credential is a precondition here and in every other method of this
            // class. The same credential and authentication string also go to server.Call below,
            // so the values reach it twice: in this object and as Call's own arguments.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The lambda is only a description of the request; the call itself runs when
            // server.Call invokes it on a HPD_IncidentInterface_PortTypeClient instance. The
            // qualification text, startRecord and maxLimit are sent unchanged as strings, e.g. "0"
            // and "50", with no parsing or range check on this side.
            GetListOutputMap _result = (await server.Call<HPD_IncidentInterface_PortTypeClient, HPD_IncidentInterface_PortType, Task<GetListResponse>>(
                credential,
                authentication,
                async RenvadexService => await RenvadexService.GetListAsync(_authenticationInfo, new GetListInputMap
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                })))?.GetListResponse1;
            // A null response or a null GetListResponse1 yields null rather than an empty array,
            // so callers must handle null as well as zero incidents.
            return _result?.Incidents;
        }

        /// <summary>
        /// Modifie un Incident / Demande en utilisant les identifiants de l'instance.
        /// </summary>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Form:         HPD:IncidentInterface_WS</para>
        /// <para>Operation:    HelpDesk_Modify_Service</para>
        /// </remarks>
        public static async Task<string> Update(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, SetInputMapUpdateAsyncProxy UpdateProxy)
        {
            // Unlike GetList, the request content comes from UpdateProxy rather than parameters;
            // the AuthenticationInfo is still built the same way.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The outer SetInputMap is the request body and its Update property carries the fields
            // to modify.
            SetInputMap Update_4c8f84fa = new SetInputMap();
            SetInputMapUpdate var_Update = new SetInputMapUpdate();
            // The proxy must finish filling var_Update before it is attached and sent, which is
            // why it is awaited here ahead of server.Call; a null UpdateProxy throws at this
            // Invoke.
            await UpdateProxy.Invoke(var_Update);
            Update_4c8f84fa.Update = var_Update;
            // Same call pattern as GetList, but against the UpdateAsync operation of the incident
            // port type.
            UpdateResponse _result = await server.Call<HPD_IncidentInterface_PortTypeClient, HPD_IncidentInterface_PortType, Task<UpdateResponse>>(
                credential,
                authentication,
                async RenvadexService => await RenvadexService.UpdateAsync(_authenticationInfo, Update_4c8f84fa));
            // Only Incident_Number is returned from the response; null at any level gives a null
            // string.
            SetOutputMap SetOutputMapParameters = _result?.UpdateResponse1;
            return SetOutputMapParameters?.Incident_Number;
        }

        /// <summary>
        /// Recupere la date de derniere modification d'un Incident / Demande en utilisant ses identifiants.
        /// </summary>
        /// <param name="Request_ID">Numero de l'Incident / demande a modifier.</param>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Form:         HPD:IncidentInterface_WS</para>
        /// <para>Operation:    HelpDesk_QueryLastModifyDate_Service</para>
        /// </remarks>
        public static async Task<IncidentLight> GetLastModifyDate(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            // Authentication setup identical to the other methods; only Request_ID varies per
            // call.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // Request_ID is wrapped in InputMapping1 unchanged; an empty or unknown identifier is
            // passed to the service as is.
            GetLastModifyDateResponse _result = await server.Call<HPD_IncidentInterface_PortTypeClient, HPD_IncidentInterface_PortType, Task<GetLastModifyDateResponse>>(
                credential,
                authentication,
                async RenvadexService => await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new InputMapping1
                {
                    Request_ID = Request_ID
                }));
            // Two null-conditional steps mean a missing response or missing
            // GetLastModifyDateResponse1 both yield null instead of an IncidentLight.
            return _result?.GetLastModifyDateResponse1?.Incident;
        }

        /// <summary>
        /// Crée un template en utilisant les informations de l'objet TemplateCreate
        /// </summary>
        /// <param name="Create_e2231403Proxy">Proxy de remplissage de l'objet de creation</param>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Form:         HPD:Template</para>
        /// <para>Operation:    TemplateBase_Create</para>
        /// </remarks>
        public static async Task<string> CreateTemplate(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping11AsyncProxy Create_e2231403Proxy)
        {
            // Template operations use the same AuthenticationInfo construction but a different
            // port type than the incident methods.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // Here the proxy fills InputMapping11 directly, with no inner wrapper object as in
            // Update or CreateWorkLog.
            InputMapping11 Create_e2231403 = new InputMapping11();
            // Awaited before the call so the template fields are complete when the request is
            // sent.
            await Create_e2231403Proxy.Invoke(Create_e2231403);
            // Uses HPD_TemplateInterface_PortPortTypeClient and its CreateAsync; the response type
            // is CreateResponse.
            CreateResponse _result = await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<CreateResponse>>
                    (credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_e2231403));
            // HPD_Template_ID of the created template is the only value returned; null propagates
            // if the response or its CreateResponse1 is missing.
            OutputMapping11 GetOutputMapParameters = _result?.CreateResponse1;
            return GetOutputMapParameters?.HPD_Template_ID;
        }

        /// <summary>
        /// Modifie un template en utilisanet les informations de l'objet TemplateSet
        /// </summary>
        /// <param name="Set_f975c2a9Proxy">Proxy de remplissage de l'objet de modification</param>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Form:         HPD:Template</para>
        /// <para>Operation:    TemplateBase_Modify</para>
        /// </remarks>
        public static async Task<string> SetTemplate(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping3AsyncProxy Set_f975c2a9Proxy)
        {
            // Mirrors CreateTemplate, but the request goes to SetAsync of the same template port
            // type.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The proxy receives an empty InputMapping3 and is expected to set the identifying and
            // changed fields itself.
            InputMapping3 Set_f975c2a9 = new InputMapping3();
            await Set_f975c2a9Proxy.Invoke(Set_f975c2a9);
            // Same client and port-type pair as CreateTemplate, with SetResponse as the awaited
            // result.
            SetResponse _result = await server.Call<HPD_TemplateInterface_PortPortTypeClient, HPD_TemplateInterface_PortPortType, Task<SetResponse>>
                    (credential, authentication, async RenvadexService => await RenvadexService.SetAsync(_authenticationInfo, Set_f975c2a9));
            OutputMapping3 GetOutputMapParameters = _result?.SetResponse1;
            // Returns HPD_Template_ID from the response, or null when the response or SetResponse1
            // is absent.
            return GetOutputMapParameters?.HPD_Template_ID;
        }

        /// <summary>
        /// Create a worklog.
        /// </summary>
        /// <param name="WorkInfoProxy">The workinfoproxy.</param>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Operation:    WorkLog_Create_WS</para>
        /// </remarks>
        public static async Task<string> CreateWorkLog(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping6WorkInfoAsyncProxy WorkInfoProxy)
        {
            // Work-log methods share the credential handling but call a third port type,
            // HPD_WorkLog_WS_PortPortType.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // InputMapping6 wraps the work-info object filled by WorkInfoProxy below.
            InputMapping6 CreateWorkLog_3fae7367 = new InputMapping6();
            InputMapping6WorkInfo var_WorkInfo = new InputMapping6WorkInfo();
            // The proxy completes before the object is attached to the request, so nothing
            // partially filled is sent.
            await WorkInfoProxy.Invoke(var_WorkInfo);
            CreateWorkLog_3fae7367.WorkInfo = var_WorkInfo;
            // CreateWorkLogAsync receives the wrapped work info together with the authentication
            // header object.
            CreateWorkLogResponse _result = await server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, Task<CreateWorkLogResponse>>(
                credential,
                authentication,
                async RenvadexService => await RenvadexService.CreateWorkLogAsync(_authenticationInfo, CreateWorkLog_3fae7367));
            OutputMapping6 GetOutputMapParameters = _result?.CreateWorkLogResponse1;
            // Work_Log_ID of the new entry is returned, or null if any level of the response is
            // null.
            return GetOutputMapParameters?.Work_Log_ID;
        }

        /// <summary>
        /// Update a worklog.
        /// </summary>
        /// <param name="UpdateWorkInfoProxy">The updateworkinfoproxy.</param>
        /// <remarks>
        /// <para>Associated DORVIMEX object</para>
        /// <para>Operation:    WorkLog_Update_WS</para>
        /// </remarks>
        public static async Task<string> UpdateWorkLog(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, InputMapping7UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            // Same setup as CreateWorkLog; only the request wrapper and the operation change.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // InputMapping7 holds the update data under its UpdateWorkInfo property.
            InputMapping7 SetWorkLog_d7bc5c37 = new InputMapping7();
            InputMapping7UpdateWorkInfo var_UpdateWorkInfo = new InputMapping7UpdateWorkInfo();
            // As with every proxy here, it is awaited before the request is built and sent.
            await UpdateWorkInfoProxy.Invoke(var_UpdateWorkInfo);
            SetWorkLog_d7bc5c37.UpdateWorkInfo = var_UpdateWorkInfo;
            // Uses SetWorkLogAsync on the work-log port type.
            SetWorkLogResponse _result = await server.Call<HPD_WorkLog_WS_PortPortTypeClient, HPD_WorkLog_WS_PortPortType, Task<SetWorkLogResponse>>(
                credential,
                authentication,
                async RenvadexService => await RenvadexService.SetWorkLogAsync(_authenticationInfo, SetWorkLog_d7bc5c37));
            OutputMapping7 GetOutputMapParameters = _result?.SetWorkLogResponse1;
            // Returns the Work_Log_ID reported back by the service, or null when the response or
            // SetWorkLogResponse1 is missing.
            return GetOutputMapParameters?.Work_Log_ID;
        }

        #endregion
    }
#pragma warning restore
}
