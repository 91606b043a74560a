using System;
using System.ServiceModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Net;
using RENVADEX.Core.SOAP.Remedy.AP;
using RENVADEX.Core.SOAP.Remedy.SRM;
using RENVADEX.Core.SOAP.Remedy.TA;
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.PWD;
using RENVADEX.Core.DORVIMEX.AR;
using System.Net.Http;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region SRM support

        /// <summary>
        /// Met à jour certains champs de le demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="dispatcher">Un Dispatcher pour mettre à jour l'interface graphique</param>
        /// <param name="responseCallback">Une fonction a appeller une fois que la réponse a été recu</param>
        /// <param name="errorCallback">Une fonction a appeller si il y a eu une erreur lors de l'appel</param>
        /// <param name="Set1_d77730b9Proxy">InputMapping3Proxy à définir</param>
        public static void SetRequestAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, SRM.InputMapping3Proxy Set1_d77730b9Proxy)
        {
            // SetRequest is handed to BaseWS.GetAsync as the work to run. The result or the error
            // comes back through responseCallback or errorCallback, using the dispatcher given
            // here.
            BaseWS.GetAsync(sender, server, credentialProxy, SetRequest, dispatcher, responseCallback, errorCallback, Set1_d77730b9Proxy);
        }

        /// <summary>
        /// Met à jour certains champs de le demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credential">Un NetworkCredential contenant les informations de connexion à Renvadex</param>
        /// <param name="authentication">Un string contenant les informations d'authentification</param>
        /// <param name="Set_a9e2fa8dProxy">InputMapping3AsyncProxy à définir</param>
        /// <returns>Un string</returns>
        public static async Task<string> SetRequestAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, SRM.InputMapping3AsyncProxy Set_a9e2fa8dProxy)
        {
            // If credential is null, this line throws before any request is sent. The user name
            // and password are copied into the header object that goes with every call below.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The proxy fills the request that SRMSetAsync sends.
            return await server.SRMSetAsync(credential, authentication, Set_a9e2fa8dProxy);
        }

        /// <summary>
        /// Met à jour certains champs de le demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="Set_a9e2fa8dProxy">InputMapping3AsyncProxy à définir</param>
        /// <returns>Un string</returns>
        public static async Task<string> SetRequestAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, SRM.InputMapping3AsyncProxy Set_a9e2fa8dProxy)
        {
            // The method group resolves to the overload that takes a NetworkCredential, an
            // authentication string and an InputMapping3AsyncProxy. BaseWS.GetResponse provides
            // the credential and authentication from credentialProxy and then awaits that
            // overload.
            return await BaseWS.GetResponse(SetRequestAsync, server, credentialProxy, Set_a9e2fa8dProxy);
        }

        /// <summary>
        /// Renvoi la liste des demandes faites par le client en cours
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credential">Un NetworkCredential contenant les informations de connexion à Renvadex</param>
        /// <param name="authentication">Un string contenant les informations d'authentification</param>
        /// <param name="Qualification">Un string contenant les critères de recherche</param>
        /// <param name="startRecord">Un string contenant le numéro de commencement des résultats</param>
        /// <param name="maxLimit">Un string contenant le numéro de fin des résultats</param>
        /// <returns>Une liste de requests</returns>
        private static Request[] GetRequestList(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The blocking GetList returns the array directly, so nothing needs unwrapping.
            // Qualification, startRecord and maxLimit go to the server as strings without parsing,
            // so a value that is not a number is only rejected by the server.
            return server.Call<SRM.SRM_RequestInterface_PortTypeClient, SRM.SRM_RequestInterface_PortType, SRM.Request[]>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.SRM.SRM_RequestInterface_PortTypeClient RenvadexService) => RenvadexService.GetList(_authenticationInfo, new InputMapping51 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }));
        }

        /// <summary>
        /// Renvoi la liste des demandes faites par le client en cours
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="Qualification">Un string contenant les critères de recherche</param>
        /// <param name="startRecord">Un string contenant le numéro de commencement des résultats</param>
        /// <param name="maxLimit">Un string contenant le numéro de fin des résultats</param>
        /// <returns>Une liste de request</returns>
        public static Request[] GetRequestList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group resolves to the private overload above, which takes a
            // NetworkCredential, because it is the only blocking GetRequestList with that
            // parameter list.
            return BaseWS.GetResponse<string, string, string, Request[]>(GetRequestList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <summary>
        /// Renvoi la liste des demandes faites par le client en cours
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="dispatcher">Un Dispatcher pour mettre à jour l'interface graphique</param>
        /// <param name="responseCallback">Une fonction a appeller une fois que la réponse a été recu</param>
        /// <param name="errorCallback">Une fonction a appeller si il y a eu une erreur lors de l'appel</param>
        /// <param name="Qualification">Un string contenant les critères de recherche</param>
        /// <param name="startRecord">Un string contenant le numéro de commencement des résultats</param>
        /// <param name="maxLimit">Un string contenant le numéro de fin des résultats</param>
        public static void GetRequestListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<Request[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // This runs the blocking private GetRequestList through BaseWS.GetAsync, so the caller
            // gets the array through responseCallback instead of a return value.
            BaseWS.GetAsync(sender, server, credentialProxy, GetRequestList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
        }

        /// <summary>
        /// Renvoi la liste des demandes faites par le client en cours
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credential">Un NetworkCredential contenant les informations de connexion à Renvadex</param>
        /// <param name="authentication">Un string contenant les informations d'authentification</param>
        /// <param name="Qualification">Un string contenant les critères de recherche</param>
        /// <param name="startRecord">Un string contenant le numéro de commencement des résultats</param>
        /// <param name="maxLimit">Un string contenant le numéro de fin des résultats</param>
        /// <returns>Une liste de request</returns>
        public static async Task<Request[]> GetRequestListAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The reply wrapper is null-propagated, so a missing reply gives a null array instead
            // of a NullReferenceException. A caller must treat null and an empty array as two
            // different outcomes.
            return (await server.Call<SRM.SRM_RequestInterface_PortTypeClient, SRM.SRM_RequestInterface_PortType, Task<SRM.GetListResponse1>>(credential, authentication, async (RENVADEX.Core.SOAP.Remedy.SRM.SRM_RequestInterface_PortTypeClient RenvadexService) => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping51 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit })))?.GetListResponse;
        }

        /// <summary>
        /// Renvoi la liste des demandes faites par le client en cours
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="Qualification">Un string contenant les critères de recherche</param>
        /// <param name="startRecord">Un string contenant le numéro de commencement des résultats</param>
        /// <param name="maxLimit">Un string contenant le numéro de fin des résultats</param>
        /// <returns>Une liste de request</returns>
        public static async Task<Request[]> GetRequestListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group resolves to the task overload that takes a NetworkCredential.
            // BaseWS.GetResponse awaits it after it has obtained the credentials.
            return await BaseWS.GetResponse<string, string, string, Task<Request[]>>(GetRequestListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <summary>
        /// Renvoi les informations de base d'une demande incluant la date de dernière modification de la demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credential">Un NetworkCredential contenant les informations de connexion à Renvadex</param>
        /// <param name="authentication">Un string contenant les informations d'authentification</param>
        /// <param name="Request_ID">Id de la demande</param>
        /// <returns>Les informations de base d'une demande</returns>
        private static RequestLight GetRequestLastModifyDate(RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // Only BaseRequest is kept from the reply. A null reply gives a null RequestLight, not
            // an exception.
            return server.Call<SRM.SRM_RequestInterface_PortTypeClient, SRM.SRM_RequestInterface_PortType, SRM.OutputMapping61>(credential, authentication, (RENVADEX.Core.SOAP.Remedy.SRM.SRM_RequestInterface_PortTypeClient RenvadexService) => RenvadexService.GetLastModifyDate(_authenticationInfo, new InputMapping61 { Request_ID = Request_ID }))?.BaseRequest;
        }

        /// <summary>
        /// Renvoi les informations de base d'une demande incluant la date de dernière modification de la demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="Request_ID">Id de la demande</param>
        /// <returns>Les informations de base d'une demande</returns>
        public static RequestLight GetRequestLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            // The method group resolves to the private blocking overload above.
            return BaseWS.GetResponse<string, RequestLight>(GetRequestLastModifyDate, server, credentialProxy, Request_ID);
        }

        /// <summary>
        /// Renvoi les informations de base d'une demande incluant la date de dernière modification de la demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="dispatcher">Un Dispatcher pour mettre à jour l'interface graphique</param>
        /// <param name="responseCallback">Une fonction a appeller une fois que la réponse a été recu</param>
        /// <param name="errorCallback">Une fonction a appeller si il y a eu une erreur lors de l'appel</param>
        /// <param name="Request_ID">Id de la demande</param>
        public static void GetRequestLastModifyDateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<RequestLight> responseCallback, ErrorCallback errorCallback, string Request_ID)
        {
            // The callback variant runs the blocking private GetRequestLastModifyDate and sends
            // its RequestLight, which may be null, to responseCallback.
            BaseWS.GetAsync(sender, server, credentialProxy, GetRequestLastModifyDate, dispatcher, responseCallback, errorCallback, Request_ID);
        }

        /// <summary>
        /// Renvoi les informations de base d'une demande incluant la date de dernière modification de la demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credential">Un NetworkCredential contenant les informations de connexion à Renvadex</param>
        /// <param name="authentication">Un string contenant les informations d'authentification</param>
        /// <param name="Request_ID">Id de la demande</param>
        /// <returns>Les informations de base d'une demande</returns>
        public static async Task<RequestLight> GetRequestLastModifyDateAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // As in the blocking version, a null reply gives a null RequestLight.
            return (await server.Call<SRM.SRM_RequestInterface_PortTypeClient, SRM.SRM_RequestInterface_PortType, Task<SRM.GetLastModifyDateResponse>>(credential, authentication, async (RENVADEX.Core.SOAP.Remedy.SRM.SRM_RequestInterface_PortTypeClient RenvadexService) => await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new InputMapping61 { Request_ID = Request_ID })))?.GetLastModifyDateResponse1?.BaseRequest;
        }

        /// <summary>
        /// Renvoi les informations de base d'une demande incluant la date de dernière modification de la demande
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credentialProxy">Une fonction renvoyant les informations permettant de s'authentifier</param>
        /// <param name="Request_ID">Id de la demande</param>
        /// <returns>Les informations de base d'une demande</returns>
        public static async Task<RequestLight> GetRequestLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            // The method group resolves to the task overload that takes a NetworkCredential.
            return await BaseWS.GetResponse<string, Task<RequestLight>>(GetRequestLastModifyDateAsync, server, credentialProxy, Request_ID);
        }
        #endregion

        #region AP support

        /// <summary>
        /// Renvoi les approbations pour une demande 
        /// </summary>
        /// <param name="server">serveur Renvadex</param>
        /// <param name="credential">Un NetworkCredential contenant les informations de connexion à Renvadex</param>
        /// <param name="authentication">Un string contenant les informations d'authentification</param>
        /// <param name="Request_ID">Id de la demande</param>
        /// <returns>Les approbations pour une demande</returns>
        public static async Task<Approval> GetApprovalAsync(this RENVADEXServer server, System.Net.NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // Both the reply and GetResponse1 are null-propagated, so a missing level at either
            // point gives a null Approval. InputMapping2 is fully qualified because the AP and CHG
            // namespaces both define a type with that name and both are imported, so the bare name
            // would be ambiguous.
            return (await server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, Task<AP.GetResponse>>(credential, authentication, async (RENVADEX.Core.SOAP.Remedy.AP.AP_DetailSignature_PortTypeClient RenvadexService) => await RenvadexService.GetAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.AP.InputMapping2 { Request_ID = Request_ID })))?.GetResponse1?.Approval;
        }
        #endregion
    }
}
