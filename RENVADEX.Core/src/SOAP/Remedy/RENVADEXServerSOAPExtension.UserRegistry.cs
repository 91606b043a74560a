using RENVADEX.Core.SOAP.Remedy.DATA;
using RENVADEX.Shared.Delegates;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Threading;
using System;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region WOI

        public static async Task<string> SetWorkOrderWorkInfoAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            WOI.InputMapping9UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            // The method group passed here resolves by delegate signature to the overload taking a
            // NetworkCredential and an authentication string, not to this method. This overload
            // takes a GetCredentialProxy, so it cannot match. Renaming or changing the parameters
            // of that overload could make the lookup bind elsewhere or fail to compile.
            return await BaseWS.GetResponse(SetWorkOrderWorkInfoAsync, server, credentialProxy, UpdateWorkInfoProxy);
        }

        #endregion WOI

        #region DATA

        #region AppProfile
        /// <summary>
        /// Recupera la lista dei profili applicativi filtrati
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        private static AppProfile[] GetAppProfileList(RENVADEXServer server, NetworkCredential credential, string authentication,
            string Qualification, string startRecord, string maxLimit)
        {
            // The user name, password and authentication string are copied into a new
            // AuthenticationInfo on every call, so each request carries its own header. Nothing is
            // cached between calls, so a changed credential takes effect on the next request.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The synchronous GetList already returns the profile array, so no unwrapping is
            // needed. The async path has to read GetListResponse1 from the response object
            // instead. Both send the same credentials twice: once to Call and once inside the
            // AuthenticationInfo header of the request.
            return server.Call<ApplicationProfile_PortTypeClient, ApplicationProfile_PortType, AppProfile[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(
                _authenticationInfo, new InputMapping5()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                }));
        }

        /// <summary>
        /// Recupera la lista dei profili applicativi filtrati
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static AppProfile[] GetAppProfileList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Routes through BaseWS.GetResponse with the private overload above. This keeps the
            // credential lookup from the proxy in one place. The private overload is picked
            // because it is the only GetAppProfileList whose parameters start with the server and
            // a NetworkCredential.
            return BaseWS.GetResponse<string, string, string, AppProfile[]>(GetAppProfileList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static void GetAppProfileListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher,
            ResponseCallback<AppProfile[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // The callback form hands the private synchronous overload to BaseWS.GetAsync together
            // with the dispatcher. Results and errors are therefore reported through
            // responseCallback and errorCallback, not returned to the caller.
            BaseWS.GetAsync(sender, server, credentialProxy, GetAppProfileList, dispatcher, responseCallback,
                errorCallback, Qualification, startRecord, maxLimit);
        }
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<AppProfile[]> GetAppProfileListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication,
            string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The null-conditional operator means a null response from Call yields a null array
            // rather than a NullReferenceException. Callers must treat null as distinct from an
            // empty result. The response wrapper exposes the array as GetListResponse1, unlike the
            // user and enum lists, which use GetListResponse.
            return (await server.Call<ApplicationProfile_PortTypeClient, ApplicationProfile_PortType, Task<GetListResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetListAsync(
                _authenticationInfo, new InputMapping5()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                })))?.GetListResponse1;
        }

        /// <summary>
        ///  Recupera la lista dei profili applicativi filtrati
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<AppProfile[]> GetAppProfileListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Inside this method the method group resolves to the NetworkCredential overload
            // above, because it is the only GetAppProfileListAsync returning a Task with that
            // parameter shape. This method does not call itself.
            return await BaseWS.GetResponse<string, string, string, Task<AppProfile[]>>(GetAppProfileListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <summary>
        /// Recupera la lista dei profili applicativi filtrati
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        private static AppProfileBase[] GetAppProfileLastModifyDate(RENVADEXServer server, NetworkCredential credential, string authentication,
            string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same filter and paging fields as the profile list, but sent as InputMapping6 so the
            // service runs its GetLastModifyDate operation. The result is AppProfileBase rather
            // than the full AppProfile.
            return server.Call<ApplicationProfile_PortTypeClient, ApplicationProfile_PortType, AppProfileBase[]>(credential, authentication, (RenvadexService) => RenvadexService.GetLastModifyDate(
                _authenticationInfo, new InputMapping6()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                }));
        }

        /// <summary>
        /// Recupera la lista dei profili applicativi filtrati
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static AppProfileBase[] GetAppProfileLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Forwards to the private NetworkCredential overload through BaseWS.GetResponse, as
            // the other credential-proxy entry points do.
            return BaseWS.GetResponse<string, string, string, AppProfileBase[]>(GetAppProfileLastModifyDate, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static void GetAppProfileLastModifyDateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher,
            ResponseCallback<AppProfileBase[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant: the private synchronous overload is run by BaseWS.GetAsync, and
            // results come back through the supplied callbacks and dispatcher.
            BaseWS.GetAsync(sender, server, credentialProxy, GetAppProfileLastModifyDate, dispatcher, responseCallback,
                errorCallback, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<AppProfileBase[]> GetAppProfileLastModifyDateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication,
            string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // A null response from Call becomes a null array here. The payload property is
            // GetLastModifyDateResponse1.
            return (await server.Call<ApplicationProfile_PortTypeClient, ApplicationProfile_PortType, Task<GetLastModifyDateResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetLastModifyDateAsync(
                _authenticationInfo, new InputMapping6()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                })))?.GetLastModifyDateResponse1;
        }

        /// <summary>
        /// Recupera la lista dei profili applicativi filtrati
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<AppProfileBase[]> GetAppProfileLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Resolves to the Task-returning NetworkCredential overload above, not to this method.
            return await BaseWS.GetResponse<string, string, string, Task<AppProfileBase[]>>(GetAppProfileLastModifyDateAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        #endregion AppProfile

        #region CreateUserRegistry
        /// <summary>
        /// Inserisce un nuovo utente RENVADEX.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Create1_7255e238Proxy">Proxy parametri di chiamata</param>
        private static string CreateUserRegistry(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping1Proxy Create1_7255e238Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The request object is created empty and handed to the caller's proxy to fill in
            // place. This method sets no field of it, so any required field left unset by the
            // proxy goes to the service unset.
            InputMapping1 Create1_7255e238 = new InputMapping1();
            // The proxy runs before the service call, so the filled object is what gets sent.
            // Moving this line after the call would send an empty request.
            Create1_7255e238Proxy(Create1_7255e238);

            // Only the Request_ID of the created record is kept; the rest of the response is
            // dropped. A null response gives a null id instead of throwing.
            return server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, OutputMapping1>(credential, authentication, (RenvadexService) => RenvadexService.Create(
                _authenticationInfo, Create1_7255e238))?.Request_ID;
        }

        /// <summary>
        /// Inserisce un nuovo utente RENVADEX.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali</param>
        /// <param name="Create1_7255e238Proxy">Proxy parametri di chiamata</param>
        public static string CreateUserRegistry(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            InputMapping1Proxy Create1_7255e238Proxy)
        {
            // Forwards to the private overload, which receives the credential resolved by
            // BaseWS.GetResponse.
            return BaseWS.GetResponse(CreateUserRegistry, server, credentialProxy, Create1_7255e238Proxy);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Create1_7255e238Proxy">Proxy parametri di chiamata</param>
        public static void CreateUserRegistryAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher,
            ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping1Proxy Create1_7255e238Proxy)
        {
            // Callback variant of creation. The id, or null, reaches responseCallback, and
            // failures go to errorCallback.
            BaseWS.GetAsync(sender, server, credentialProxy, CreateUserRegistry, dispatcher, responseCallback,
                errorCallback, Create1_7255e238Proxy);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Create_20f930f2Proxy">Proxy asincrono parametri di chiamata</param>
        public static async Task<string> CreateUserRegistryAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, 
            InputMapping1AsyncProxy Create_20f930f2Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same fill-in-place pattern as the synchronous create, but the proxy returns a Task.
            InputMapping1 Create_20f930f2 = new InputMapping1();
            // The proxy is awaited before the request is sent, so asynchronous work inside it,
            // such as lookups used to fill fields, completes first. Dropping the await could send
            // a partly filled InputMapping1.
            await Create_20f930f2Proxy(Create_20f930f2);

            // Returns only Request_ID, or null when Call returns null.
            return (await server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, Task<CreateResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.CreateAsync(
                _authenticationInfo, Create_20f930f2)))?.CreateResponse1?.Request_ID;
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali</param>
        /// <param name="Create_20f930f2Proxy">Proxy asincrono parametri di chiamata</param>
        public static async Task<string> CreateUserRegistryAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            InputMapping1AsyncProxy Create_20f930f2Proxy)
        {
            // Resolves to the Task-returning NetworkCredential overload with an
            // InputMapping1AsyncProxy, not to this method.
            return await BaseWS.GetResponse(CreateUserRegistryAsync, server, credentialProxy, Create_20f930f2Proxy);
        }
        #endregion CreateUserRegistry

        #region GetUserRegistryList
        /// <summary>
        /// Restituisce la lista degli utenti RENVADEX filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        private static UserRegistry[] GetUserRegistryList(RENVADEXServer server, NetworkCredential credential, string authentication,
            string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // InputMapping61 selects the user registry list operation. The same Qualification,
            // startRecord and maxLimit strings are passed through unchanged, so paging is
            // expressed as text and not validated here.
            return server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, UserRegistry[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(
                _authenticationInfo, new InputMapping61()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                }));
        }

        /// <summary>
        /// Restituisce la lista degli utenti RENVADEX filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali Proxy</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static UserRegistry[] GetUserRegistryList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Forwards to the private overload through BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, UserRegistry[]>(GetUserRegistryList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static void GetUserRegistryListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher,
            ResponseCallback<UserRegistry[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant over the private synchronous overload; the array, or null, is
            // delivered through responseCallback.
            BaseWS.GetAsync(sender, server, credentialProxy, GetUserRegistryList, dispatcher, responseCallback,
                errorCallback, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali Proxy</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<UserRegistry[]> GetUserRegistryListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication,
            string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The array is read from GetListResponse, not GetListResponse1 as for application
            // profiles. A null response gives null.
            return (await server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, Task<GetListResponse1>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetListAsync(
                _authenticationInfo, new InputMapping61()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                })))?.GetListResponse;
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali Proxy</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<UserRegistry[]> GetUserRegistryListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Resolves to the NetworkCredential Task overload above.
            return await BaseWS.GetResponse<string, string, string, Task<UserRegistry[]>>(GetUserRegistryListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        #endregion GetUserRegistryList

        #region SetUserRegistry
        /// <summary>
        /// Aggiorna un utente RENVADEX.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Set1_da20cae3Proxy">Proxy parametri di chiamata</param>
        private static string SetUserRegistry(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping3Proxy Set1_da20cae3Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The update request starts empty and is filled by the caller's proxy. Whatever the
            // proxy leaves unset is sent as it is.
            InputMapping3 Set1_da20cae3 = new InputMapping3();
            // Must run before the service call so that the Set request carries the caller's
            // values.
            Set1_da20cae3Proxy(Set1_da20cae3);

            // Only Request_ID is returned from the update response. A null response gives null.
            return server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, OutputMapping3>(credential, authentication, (RenvadexService) => RenvadexService.Set(
                _authenticationInfo, Set1_da20cae3))?.Request_ID;
        }

        /// <summary>
        /// Aggiorna un utente RENVADEX.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali</param>
        /// <param name="Set1_da20cae3Proxy">Proxy parametri di chiamata</param>
        public static string SetUserRegistry(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            InputMapping3Proxy Set1_da20cae3Proxy)
        {
            // Forwards to the private overload with the credential resolved by BaseWS.GetResponse.
            return BaseWS.GetResponse(SetUserRegistry, server, credentialProxy, Set1_da20cae3Proxy);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Set1_da20cae3Proxy">Proxy parametri di chiamata</param>
        public static void SetUserRegistryAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher,
            ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping3Proxy Set1_da20cae3Proxy)
        {
            // Callback variant of the update over the private synchronous overload.
            BaseWS.GetAsync(sender, server, credentialProxy, SetUserRegistry, dispatcher, responseCallback,
                errorCallback, Set1_da20cae3Proxy);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Set_cac37a83Proxy">Proxy asincrono parametri di chiamata</param>
        public static async Task<string> SetUserRegistryAsync(this RENVADEXServer server, NetworkCredential credential, string authentication,
            InputMapping3AsyncProxy Set_cac37a83Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Same in-place fill as the synchronous update, with an awaitable proxy.
            InputMapping3 Set_cac37a83 = new InputMapping3();
            // Awaited so that the request is complete before SetAsync sends it.
            await Set_cac37a83Proxy(Set_cac37a83);

            // Returns Request_ID, or null when Call returns null.
            return (await server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, Task<SetResponse>>(credential, authentication, async (RenvadexService) => await RenvadexService.SetAsync(
                _authenticationInfo, Set_cac37a83)))?.SetResponse1?.Request_ID;
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali</param>
        /// <param name="Set_cac37a83Proxy">Proxy asincrono parametri di chiamata</param>
        public static async Task<string> SetUserRegistryAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            InputMapping3AsyncProxy Set_cac37a83Proxy)
        {
            // Resolves to the Task-returning NetworkCredential overload taking an
            // InputMapping3AsyncProxy.
            return await BaseWS.GetResponse(SetUserRegistryAsync, server, credentialProxy, Set_cac37a83Proxy);
        }
        #endregion SetUserRegistry

        #region GetEnumList
        /// <summary>
        /// Restituisce la lista dei valori Enum filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        private static OutputMapping5EnumValues[] GetEnumList(RENVADEXServer server, NetworkCredential credential,
            string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // InputMapping51 selects the enum value list operation, and the result type is
            // OutputMapping5EnumValues. Filter and paging strings pass through unchanged.
            return server.Call<FormFieldEnumValuesLookup_PortTypeClient, FormFieldEnumValuesLookup_PortType, OutputMapping5EnumValues[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(
               _authenticationInfo, new InputMapping51()
               {
                   Qualification = Qualification,
                   startRecord = startRecord,
                   maxLimit = maxLimit
               }));
        }

        /// <summary>
        /// Restituisce la lista dei valori Enum filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali Proxy</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static OutputMapping5EnumValues[] GetEnumList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Forwards to the private overload through BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, OutputMapping5EnumValues[]>(GetEnumList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static void GetEnumListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            Dispatcher dispatcher, ResponseCallback<OutputMapping5EnumValues[]> responseCallback,
            ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant over the private synchronous overload.
            BaseWS.GetAsync(sender, server, credentialProxy, GetEnumList, dispatcher, responseCallback,
                errorCallback, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali Proxy</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<OutputMapping5EnumValues[]> GetEnumListAsync(this RENVADEXServer server, NetworkCredential credential,
            string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Reads GetListResponse from the response. A null response gives a null array.
            return (await server.Call<FormFieldEnumValuesLookup_PortTypeClient, FormFieldEnumValuesLookup_PortType, Task<GetListResponse2>>(credential, authentication, async (RenvadexService) => await RenvadexService.GetListAsync(
               _authenticationInfo, new InputMapping51()
               {
                   Qualification = Qualification,
                   startRecord = startRecord,
                   maxLimit = maxLimit
               })))?.GetListResponse;
        }

        /// <summary>
        /// Restituisce la lista dei valori Enum filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali Proxy</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static async Task<OutputMapping5EnumValues[]> GetEnumListAsync(this RENVADEXServer server,
            GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Resolves to the NetworkCredential Task overload above, not to this method.
            return await BaseWS.GetResponse<string, string, string, Task<OutputMapping5EnumValues[]>>(GetEnumListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        #endregion GetEnumList

        #region GetPropertyList

        /// <summary>
        /// Restituisce la lista dei valori Proprieta dei filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credential">Credenziali</param>
        /// <param name="authentication">Autenticazione</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        private static FieldProperty[] GetPropertyList(RENVADEXServer server, NetworkCredential credential,
            string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // InputMapping52 selects the field property list operation, which returns
            // FieldProperty items. Filter and paging strings are passed as given.
            return server.Call<DataProperties_PortTypeClient, DataProperties_PortType, FieldProperty[]>(credential, authentication, (RenvadexService) => RenvadexService.GetList(
                _authenticationInfo, new InputMapping52()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                }));
        }

        /// <summary>
        /// Restituisce la lista dei valori Proprieta dei filtrati.
        /// </summary>
        /// <param name="server">Connessione Remedy</param>
        /// <param name="credentialProxy">Credenziali Proxy</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static FieldProperty[] GetPropertyList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
            string Qualification, string startRecord, string maxLimit)
        {
            // Forwards to the private overload through BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, FieldProperty[]>(GetPropertyList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <param name="server">Connessione Remedy</param>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="credentialProxy">Proxy delle Credenziali</param>
        /// <param name="dispatcher">Dispatcher</param>
        /// <param name="responseCallback">Azione da eseguire al termine della chiamata</param>
        /// <param name="errorCallback">Azione da eseguire in caso si verifichino errori durante la chiamata</param>
        /// <param name="Qualification">Filtro</param>
        /// <param name="startRecord">Record di partenza</param>
        /// <param name="maxLimit">Numero massimo di risultati</param>
        public static void GetPropertyListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
            Dispatcher dispatcher, ResponseCallback<FieldProperty[]> responseCallback,
            ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant over the private synchronous overload. The FieldProperty array, or
            // null, goes to responseCallback, and failures go to errorCallback.
            BaseWS.GetAsync(sender, server, credentialProxy, GetPropertyList, dispatcher, responseCallback,
                errorCallback, Qualification, startRecord, maxLimit);
        }
        #endregion GetPropertyList
        #endregion DATA
    }
}
