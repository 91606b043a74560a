using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Threading;


using RENVADEX.Core.SOAP.Remedy.ARWeb;
using RENVADEX.Core.SOAP.Remedy.EDITOR;

namespace RENVADEX.Core.SOAP.Remedy
{
    /// <summary>
    ///Helper class with RENVADEXServer Extension methods.
    /// </summary>
    public static partial class RENVADEXServerSOAPExtension
    {
        #region SOAP EDITOR

        #region Create

        #region Create ::Properties

        /// <summary>
        /// Execution of Create Property method in ServiceModel.
        /// </summary>
        static string CreateArProperty(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping1Proxy Create1_5c2e3Proxy)
        {
            // The header takes UserName and Password from credential and the separate
            // authentication string, so credential must not be null; the same credential and
            // authentication values also go to server.Call below.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // A fresh, empty request is handed to the caller's proxy, which sets its fields in
            // place; this runs before server.Call, so the delegate below captures and sends the
            // already filled object.
            InputMapping1 Create1_5c2e3 = new InputMapping1();
            Create1_5c2e3Proxy(Create1_5c2e3);
            // The generated client and contract types are given as type arguments, and server.Call
            // invokes the anonymous delegate with a client of the first type; whatever the
            // delegate returns becomes response.
            OutputMapping1 response = server.Call<EDITOR_Properties_PortTypeClient, EDITOR_Properties_PortType, OutputMapping1>(credential, authentication, delegate (EDITOR_Properties_PortTypeClient RenvadexService) {
                return RenvadexService.Create(_authenticationInfo, Create1_5c2e3);
            });
            // The null-conditional gives null instead of throwing when no OutputMapping1 comes
            // back, so callers must treat a null Request_ID as no result.
            return response?.Request_ID;
        }

        /// <summary>
        /// Create Property method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static string CreateArProperty(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping1Proxy Create1_5c2e3Proxy)
        {
            // The private overload taking NetworkCredential and an authentication string is the
            // one that fits as the method group here, because this public overload has a different
            // parameter list; the caller's proxy is passed through unchanged.
            return BaseWS.GetResponse<InputMapping1Proxy, string>(CreateArProperty, server, credentialProxy, Create1_5c2e3Proxy, true);
        }

        /// <summary>
        /// Execution of Create Property Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void CreateArPropertyAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping1Proxy Create1_5c2e3Proxy)
        {
            // The return type is void, so any result can reach the caller only through the
            // callbacks passed here; the synchronous CreateArProperty worker, not the awaitable
            // one, is the operation handed to BaseWS.GetAsync.
            BaseWS.GetAsync<InputMapping1Proxy, string>(sender, server, credentialProxy, CreateArProperty, dispatcher, responseCallback, errorCallback, Create1_5c2e3Proxy, true);
        }

        /// <summary>
        /// Execution of Create Property Async in ServiceModel.
        /// </summary>
        public static async Task<string> CreateArPropertyAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping1AsyncProxy Create_b682624dProxy)
        {
            // The header is built before the first await, so a null credential faults the returned
            // task before the request proxy ever runs.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping1 Request = new InputMapping1();
            // Awaiting the asynchronous proxy ensures the request is fully populated before the
            // delegate below captures it and sends it.
            await Create_b682624dProxy(Request);

            // The result type argument is Task<OutputMapping1>, so server.Call returns the task
            // produced by the async delegate, and the outer await yields the OutputMapping1
            // itself.
            OutputMapping1 response = await server.Call<EDITOR_Properties_PortTypeClient, EDITOR_Properties_PortType, Task<OutputMapping1>>(credential, authentication, async delegate (EDITOR_Properties_PortTypeClient RenvadexService) {
                // Unlike the synchronous Create, CreateAsync returns a wrapper whose
                // CreateResponse1 property holds the OutputMapping1; if the wrapper is null, the
                // null-conditional yields null rather than throwing.
                return (await RenvadexService.CreateAsync(_authenticationInfo, Request))?.CreateResponse1;
            });
            // A null response gives a null Request_ID, the same contract as the synchronous
            // worker.
            return response?.Request_ID;
        }

        /// <summary>
        /// Create Property Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<string> CreateArPropertyAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping1AsyncProxy Create_b682624dProxy)
        {
            // The awaitable worker is passed as a method group with Task<string> as the result
            // type, so BaseWS.GetResponse returns a task, and that task is awaited here.
            return await BaseWS.GetResponse<InputMapping1AsyncProxy, Task<string>>(CreateArPropertyAsync, server, credentialProxy, Create_b682624dProxy, true);
        }

        #endregion

        #endregion

        #region Set

        #region Set::Properties

        /// <summary>
        /// Execution of Set Property method in ServiceModel.
        /// </summary>
        static string SetArProperty(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping3Proxy Set1_88871599Proxy)
        {
            // This mirrors the create worker, but it uses InputMapping3 with the Set operation of
            // the same properties client.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The caller's proxy fills the InputMapping3 in place before the call; a proxy that
            // sets nothing leaves the request with its default field values.
            InputMapping3 Set1_88871599 = new InputMapping3();
            Set1_88871599Proxy(Set1_88871599);
            OutputMapping3 response = server.Call<EDITOR_Properties_PortTypeClient, EDITOR_Properties_PortType, OutputMapping3>(credential, authentication, delegate (EDITOR_Properties_PortTypeClient RenvadexService) {
                return RenvadexService.Set(_authenticationInfo, Set1_88871599);
            });
            // Set reads Request_ID from OutputMapping3, so it reports the same kind of identifier
            // as Create, or null when no response comes back.
            return response?.Request_ID;
        }

        /// <summary>
        /// Set Property method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static string SetArProperty(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping3Proxy Set1_88871599Proxy)
        {
            // The private SetArProperty worker is selected as the method group because its
            // parameter list differs from this public overload.
            return BaseWS.GetResponse<InputMapping3Proxy, string>(SetArProperty, server, credentialProxy, Set1_88871599Proxy, true);
        }

        /// <summary>
        /// Execution of Set Property Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void SetArPropertyAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping3Proxy Set1_88871599Proxy)
        {
            // The synchronous SetArProperty worker is the operation handed to BaseWS.GetAsync; the
            // outcome reaches the caller only through responseCallback or errorCallback.
            BaseWS.GetAsync<InputMapping3Proxy, string>(sender, server, credentialProxy, SetArProperty, dispatcher, responseCallback, errorCallback, Set1_88871599Proxy, true);
        }

        /// <summary>
        /// Execution of Set Property Async in ServiceModel.
        /// </summary>
        public static async Task<string> SetArPropertyAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping3AsyncProxy Set_4c961031Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping3 Request = new InputMapping3();
            // If the awaited proxy throws, the exception comes out of this task and no request is
            // sent, because the service call comes after it.
            await Set_4c961031Proxy(Request);

            OutputMapping3 response = await server.Call<EDITOR_Properties_PortTypeClient, EDITOR_Properties_PortType, Task<OutputMapping3>>(credential, authentication, async delegate (EDITOR_Properties_PortTypeClient RenvadexService) {
                // For Set the wrapper property is SetResponse1; each generated async operation has
                // its own wrapper name, so these names must match the client types.
                return (await RenvadexService.SetAsync(_authenticationInfo, Request))?.SetResponse1;
            });
            return response?.Request_ID;
        }

        /// <summary>
        /// Set Property Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<string> SetArPropertyAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping3AsyncProxy Set_4c961031Proxy)
        {
            // Awaits the task that BaseWS.GetResponse returns from the awaitable Set worker.
            return await BaseWS.GetResponse<InputMapping3AsyncProxy, Task<string>>(SetArPropertyAsync, server, credentialProxy, Set_4c961031Proxy, true);
        }

        #endregion

        #endregion

        #region Get

        #region Get::Property

        /// <summary>
        /// Execution of "Get Property List" method in ServiceModel.
        /// </summary>
        static ArProperty[] GetArPropertyList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The header is built as in the other workers, but no request proxy is used here; the
            // three filter strings are copied straight into the request object.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            ArProperty[] response = 
                server.Call<EDITOR_Properties_PortTypeClient, EDITOR_Properties_PortType, ArProperty[]>
                (credential, authentication, delegate (EDITOR_Properties_PortTypeClient RenvadexService) {
                // Qualification, startRecord and maxLimit are forwarded as strings without parsing
                // or checking; for example, startRecord "0" and maxLimit "50" reach InputMapping5
                // exactly as given.
                return RenvadexService.GetList(_authenticationInfo, new InputMapping5() { 
                    Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit
                });
            });
            // The synchronous GetList already returns the bare array, so nothing is unwrapped; the
            // array may be null or empty, and either is passed straight back.
            return response;
        }

        /// <summary>
        /// Get Property List method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static ArProperty[] GetArPropertyList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // The three strings go through BaseWS.GetResponse in the same order as the worker's
            // Qualification, startRecord and maxLimit parameters, so swapping them here would swap
            // them in the request.
            return BaseWS.GetResponse<string, string, string, ArProperty[]>(GetArPropertyList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Property List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void GetArPropertyListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
                            Dispatcher dispatcher, ResponseCallback<ArProperty[]> responseCallback, ErrorCallback errorCallback,
                            string Qualification, string startRecord, string maxLimit)
        {
            // The argument order differs from GetResponse: credentialProxy and the worker come
            // first, then dispatcher and the two callbacks, and the three filter strings come
            // last.
            BaseWS.GetAsync<string, string, string, ArProperty[]>(sender, server, credentialProxy, GetArPropertyList, dispatcher, responseCallback, errorCallback,  Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Property List Async in ServiceModel.
        /// </summary>
        public static async Task<ArProperty[]> GetArPropertyListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // On the async path the client returns a GetListResponse wrapper, not the bare
            // ArProperty array.
            GetListResponse response = 
            await server.Call<EDITOR_Properties_PortTypeClient, EDITOR_Properties_PortType, Task<GetListResponse>>
            
            (credential, authentication, async delegate (EDITOR_Properties_PortTypeClient RenvadexService) { 

                return await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping5()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // For properties the array sits in GetListResponse1; a null wrapper gives a null
            // array.
            return response?.GetListResponse1;
        }

        /// <summary>
        /// Get Property List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<ArProperty[]> GetArPropertyListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Awaits the task from the awaitable property-list worker that BaseWS.GetResponse
            // runs.
            return await BaseWS.GetResponse<string, string, string, Task<ArProperty[]>>(GetArPropertyListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        #endregion
        #region Get::Container

        /// <summary>
        /// Execution of "Get Container List" method in ServiceModel.
        /// </summary>
        static ArContainer[] GetArContainerList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // This has the same shape as the property list, but it targets the arcontainer client
            // and sends InputMapping6.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The client and contract type arguments decide which generated client the delegate
            // receives; they must agree with the InputMapping6 request type used inside.
            ArContainer[] response = server.Call<arcontainer_PortTypeClient, arcontainer_PortType, ArContainer[]>(credential, authentication, delegate (arcontainer_PortTypeClient RenvadexService) {
                return RenvadexService.GetList(_authenticationInfo, new InputMapping6()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // The container array is returned unchanged, so a null or empty result reaches the
            // caller as it is.
            return response;
        }

        /// <summary>
        /// Get Container List method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static ArContainer[] GetArContainerList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Forwards the three filter strings and the synchronous container worker to
            // BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, ArContainer[]>(GetArContainerList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Container List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void GetArContainerListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
                            Dispatcher dispatcher, ResponseCallback<ArContainer[]> responseCallback, ErrorCallback errorCallback,
                            string Qualification, string startRecord, string maxLimit)
        {
            // The container list reaches the caller only through the callbacks, since this method
            // returns nothing.
            BaseWS.GetAsync<string, string, string, ArContainer[]>(sender, server, credentialProxy, GetArContainerList, dispatcher, responseCallback, errorCallback,  Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Execution of Get Container List Async in ServiceModel.
        /// </summary>
        public static async Task<ArContainer[]> GetArContainerListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // Here the wrapper type is GetListResponse1 and the array property inside it is
            // GetListResponse, which is the reverse of the property list, so match them by type
            // rather than by name.
            GetListResponse1 response = 
            await server.Call<arcontainer_PortTypeClient, arcontainer_PortType, Task<GetListResponse1>>
            (credential, authentication, async delegate (arcontainer_PortTypeClient RenvadexService) { 

                return await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping6()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // A null wrapper gives a null ArContainer array.
            return response?.GetListResponse;
        }

        /// <summary>
        /// Get Container List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<ArContainer[]> GetArContainerListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Awaits the task from the awaitable container worker.
            return await BaseWS.GetResponse<string, string, string, Task<ArContainer[]>>(GetArContainerListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        #endregion

        #region Get::Reference

        /// <summary>
        /// Execution of "Get Reference List" method in ServiceModel.
        /// </summary>
        static ArReference[] GetArReferenceList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // References come from the arcontainerLookup client, queried with InputMapping51.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            ArReference[] response = server.Call<arcontainerLookup_PortTypeClient, arcontainerLookup_PortType, ArReference[]>(credential, authentication, delegate (arcontainerLookup_PortTypeClient RenvadexService) {
                return RenvadexService.GetList(_authenticationInfo, new InputMapping51()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // The ArReference array is returned unchanged, whether it is null, empty or filled.
            return response;
        }

        /// <summary>
        /// Get Reference List method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static ArReference[] GetArReferenceList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Forwards the filters and the synchronous reference worker to BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, ArReference[]>(GetArReferenceList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Reference List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void GetArReferenceListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
                            Dispatcher dispatcher, ResponseCallback<ArReference[]> responseCallback, ErrorCallback errorCallback,
                            string Qualification, string startRecord, string maxLimit)
        {
            // The reference list reaches the caller only through the callbacks passed to
            // BaseWS.GetAsync.
            BaseWS.GetAsync<string, string, string, ArReference[]>(sender, server, credentialProxy, GetArReferenceList, dispatcher, responseCallback, errorCallback,  Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Reference List Async in ServiceModel.
        /// </summary>
        public static async Task<ArReference[]> GetArReferenceListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // On the async path GetListResponse2 wraps the ArReference array under its
            // GetListResponse property.
            GetListResponse2 response = 
            await server.Call<arcontainerLookup_PortTypeClient, arcontainerLookup_PortType, Task<GetListResponse2>>
            (credential, authentication, async delegate (arcontainerLookup_PortTypeClient RenvadexService) { 

                return await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping51()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // A null wrapper gives a null array instead of an exception.
            return response?.GetListResponse;
        }

        /// <summary>
        /// Get Reference List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<ArReference[]> GetArReferenceListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Awaits the task from the awaitable reference worker.
            return await BaseWS.GetResponse<string, string, string, Task<ArReference[]>>(GetArReferenceListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        #endregion

        #region Get::Fields

        /// <summary>
        /// Execution of "Get Fields List" method in ServiceModel.
        /// </summary>
        static ArField[] GetArFieldList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // Fields come from the ArField client, queried with InputMapping52.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            ArField[] response = server.Call<ArField_PortTypeClient, ArField_PortType, ArField[]>(credential, authentication, delegate (ArField_PortTypeClient RenvadexService) {
                return RenvadexService.GetList(_authenticationInfo, new InputMapping52()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // The ArField array is returned unchanged, with no filtering or copying here.
            return response;
        }

        /// <summary>
        /// Get Fields List method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static ArField[] GetArFieldList(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Forwards the filters and the synchronous field worker to BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, ArField[]>(GetArFieldList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Fields List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void GetArFieldListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,
                            Dispatcher dispatcher, ResponseCallback<ArField[]> responseCallback, ErrorCallback errorCallback,
                            string Qualification, string startRecord, string maxLimit)
        {
            // The field list reaches the caller only through the callbacks passed to
            // BaseWS.GetAsync.
            BaseWS.GetAsync<string, string, string, ArField[]>(sender, server, credentialProxy, GetArFieldList, dispatcher, responseCallback, errorCallback,  Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Execution of Get Fields List Async in ServiceModel.
        /// </summary>
        public static async Task<ArField[]> GetArFieldListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // On the async path GetListResponse3 wraps the ArField array.
            GetListResponse3 response = 
            await server.Call<ArField_PortTypeClient, ArField_PortType, Task<GetListResponse3>>
            (credential, authentication, async delegate (ArField_PortTypeClient RenvadexService) { 

                return await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping52()
                {
                    Qualification = Qualification,
                    startRecord = startRecord,
                    maxLimit = maxLimit
                });
            });
            // A null wrapper gives a null array.
            return response?.GetListResponse;
        }

        /// <summary>
        /// Get Fields List Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<ArField[]> GetArFieldListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy,
                        string Qualification, string startRecord, string maxLimit)
        {
            // Awaits the task from the awaitable field worker.
            return await BaseWS.GetResponse<string, string, string, Task<ArField[]>>(GetArFieldListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        #endregion

        #endregion
        #endregion

        #region SOAP ViewDefinitions

        #region Create

        #region Create::ViewDefinitions

        /// <summary>
        /// Execution of Create ViewDefinitions method in ServiceModel.
        /// </summary>
        static string CreateArViewDefinitions(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11Proxy Create1_df160937Proxy)
        {
            // This uses the same create pattern on the view-definitions client, with
            // InputMapping11 as the request and OutputMapping11 as the response.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;
            // The caller's proxy fills this request in place before the service call, exactly as
            // in the property create.
            InputMapping11 Create1_df160937 = new InputMapping11();
            Create1_df160937Proxy(Create1_df160937);
            OutputMapping11 response = server.Call<ViewDefinitions_PortTypeClient, ViewDefinitions_PortType, OutputMapping11>(credential, authentication, delegate (ViewDefinitions_PortTypeClient RenvadexService) {
                return RenvadexService.Create(_authenticationInfo, Create1_df160937);
            });
            // Returns the new Request_ID, or null when no OutputMapping11 comes back.
            return response?.Request_ID;
        }

        /// <summary>
        /// Create ViewDefinitions method using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static string CreateArViewDefinitions(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping11Proxy Create1_df160937Proxy)
        {
            // The private view-definitions worker is the method group handed to
            // BaseWS.GetResponse.
            return BaseWS.GetResponse<InputMapping11Proxy, string>(CreateArViewDefinitions, server, credentialProxy, Create1_df160937Proxy, true);
        }

        /// <summary>
        /// Execution of Create ViewDefinitions Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static void CreateArViewDefinitionsAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, InputMapping11Proxy Create1_df160937Proxy)
        {
            // The synchronous view-definitions worker is what runs, and its Request_ID reaches the
            // caller only through responseCallback.
            BaseWS.GetAsync<InputMapping11Proxy, string>(sender, server, credentialProxy, CreateArViewDefinitions, dispatcher, responseCallback, errorCallback, Create1_df160937Proxy, true);
        }

        /// <summary>
        /// Execution of Create ViewDefinitions Async in ServiceModel.
        /// </summary>
        public static async Task<string> CreateArViewDefinitionsAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11AsyncProxy Create_4b86bfa1Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping11 Request = new InputMapping11();
            // Awaiting the proxy ensures the InputMapping11 is populated before the delegate below
            // captures it.
            await Create_4b86bfa1Proxy(Request);

            OutputMapping11 response = await server.Call<ViewDefinitions_PortTypeClient, ViewDefinitions_PortType, Task<OutputMapping11>>(credential, authentication, async delegate (ViewDefinitions_PortTypeClient RenvadexService) {
                // The view-definitions wrapper exposes the result as CreateResponse, without the
                // numeric suffix that the property create wrapper uses.
                return (await RenvadexService.CreateAsync(_authenticationInfo, Request))?.CreateResponse;
            });
            // A null response gives a null Request_ID.
            return response?.Request_ID;
        }

        /// <summary>
        /// Create ViewDefinitions Async using Compositional Proxy in RENVADEXServer.
        /// </summary>
        public static async Task<string> CreateArViewDefinitionsAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping11AsyncProxy Create_4b86bfa1Proxy)
        {
            // Awaits the task from the awaitable view-definitions worker.
            return await BaseWS.GetResponse<InputMapping11AsyncProxy, Task<string>>(CreateArViewDefinitionsAsync, server, credentialProxy, Create_4b86bfa1Proxy, true);
        }

        #endregion

        #endregion
        #endregion
    }
}
