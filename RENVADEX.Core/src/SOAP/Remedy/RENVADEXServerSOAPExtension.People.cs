/*
 * Extension methods on RENVADEXServer that call the SOAP services for people, support groups,
 * support-group associations and problem lists. Each operation has a core overload that takes a
 * NetworkCredential and an authentication string. It copies them into an AuthenticationInfo
 * header, wraps the generated client call in a CallWebServiceDelegate closure, and passes that
 * closure to server.Call together with the client and port types. Response wrappers are unwrapped
 * with null-conditional access. Compatibility overloads take a GetCredentialProxy instead and
 * route the core overload, as a CallWSDelegate, through BaseWS.GetResponse (blocking or
 * Task-returning) or through BaseWS.GetAsync with a Dispatcher and response and error callbacks.
 */
using RENVADEX.Core.SOAP.Remedy.CTM;
using RENVADEX.Core.SOAP.Remedy.PBM;
using System;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    { 
        #region CTM
        #region CTM_People

        #region GetAsync
        /// <summary>
        /// Looks up people by internet email through the Task-based Get operation. The awaited
        /// value is a response wrapper whose GetResponse1 array is returned, or null when the
        /// wrapper itself is null.
        /// </summary>
        public async static Task<People[]> GetPeopleAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Internet_Email)
        {
            // The header is rebuilt from the credential on every call, so credential must not be
            // null; its UserName and Password properties are read directly, and a null credential
            // throws here before any service call.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The lambda captures _authenticationInfo and Internet_Email. It does not run here; it
            // runs only if server.Call invokes it with a PeoplePortTypeClient.
            CallWebServiceDelegate<PeoplePortTypeClient, Task<CTM.GetResponse>> d = (RenvadexService) =>
            {
                // The client's GetAsync returns a Task, so the delegate's result, and therefore
                // server.Call's TResult, is Task<CTM.GetResponse> rather than the response itself.
                return RenvadexService.GetAsync(_authenticationInfo, new CTM.InputMapping2() { Internet_Email = Internet_Email });
            };

            // Call receives both the client type and the port interface type as generic arguments.
            // The Task it returns is awaited here, and ?. turns a null response into a null array
            // instead of an exception.
            return (await server.Call<PeoplePortTypeClient, PeoplePortType, Task<CTM.GetResponse>>(credential, authentication, d))?.GetResponse1;
        }

        #region retrocompatibilidad
        /// <summary>
        /// Compatibility overload: credentials come from a GetCredentialProxy rather than a
        /// NetworkCredential and authentication string.
        /// </summary>
        public async static Task<People[]> GetPeopleAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Internet_Email)
        {
            // BaseWS.GetResponse receives GetPeopleAsync wrapped as a CallWSDelegate<string,
            // Task<People[]>>, along with the server, the proxy, the email and a trailing true.
            // Because the result type is a Task, its return value is awaited here.
            return await BaseWS.GetResponse<string, Task<People[]>>(new CallWSDelegate<string, Task<People[]>>(GetPeopleAsync), server, credentialProxy, Internet_Email, true);
        }
        #endregion
        #endregion

        #region SetAsync
        /// <summary>
        /// Private blocking core of the people setter. The caller passes a proxy that fills a
        /// request object, not the object itself. The method returns Person_ID from the service's
        /// OutputMapping3, or null when that output is null.
        /// </summary>
        static string SetPeople(RENVADEXServer server, NetworkCredential credential, string authentication, CTM.InputMapping3Proxy Set1_6f6ded43Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // A fresh InputMapping3 is created on every call, so any field the proxy leaves
            // untouched keeps whatever value the constructor gives it.
            CTM.InputMapping3 Set1_6f6ded43 = new CTM.InputMapping3();
            // The proxy fills the object in place. It runs synchronously here, before server.Call,
            // so the request that Set sends already carries the proxy's values.
            Set1_6f6ded43Proxy.Invoke(Set1_6f6ded43);

            CallWebServiceDelegate<PeoplePortTypeClient, CTM.OutputMapping3> d = (RenvadexService) =>
            {
                // Set is the blocking client operation, so the delegate returns CTM.OutputMapping3
                // directly and no await is needed on server.Call.
                return RenvadexService.Set(_authenticationInfo, Set1_6f6ded43);
            };

            // The output is read through ?., so a null OutputMapping3 yields a null Person_ID
            // rather than an exception.
            return (server.Call<PeoplePortTypeClient, PeoplePortType, CTM.OutputMapping3>(credential, authentication, d))?.Person_ID;
        }

        #region retrocompatibilidad
        /// <summary>
        /// Public blocking entry point. The private SetPeople above is not an extension method and
        /// is reached here through the CallWSDelegate passed to BaseWS.
        /// </summary>
        public static string SetPeople(this RENVADEXServer server, GetCredentialProxy credentialProxy, CTM.InputMapping3Proxy Set1_6f6ded43Proxy)
        {
            // The generic arguments are the single operation argument type, InputMapping3Proxy,
            // and the string result. This matches what the private SetPeople takes after server
            // and credential, and what it returns.
            return BaseWS.GetResponse<CTM.InputMapping3Proxy, string>(new CallWSDelegate<CTM.InputMapping3Proxy, string>(SetPeople), server, credentialProxy, Set1_6f6ded43Proxy, true);
        }
        #endregion

        #region retrocompatibilidad
        /// <summary>
        /// Returns void. Any result must come back through responseCallback, which is typed
        /// ResponseCallback&lt;string&gt; to match SetPeople's Person_ID, with errorCallback as the
        /// error path. Both callbacks are handed to BaseWS.GetAsync together with the Dispatcher
        /// and sender.
        /// </summary>
        public static void SetPeopleAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, CTM.InputMapping3Proxy Set1_6f6ded43Proxy)
        {
            // Argument order differs from BaseWS.GetResponse. GetAsync takes sender, server, proxy
            // and delegate first, then the dispatcher and callbacks, and only then the operation
            // argument and true.
            BaseWS.GetAsync<CTM.InputMapping3Proxy, string>(sender, server, credentialProxy, new CallWSDelegate<CTM.InputMapping3Proxy, string>(SetPeople), dispatcher, responseCallback, errorCallback, Set1_6f6ded43Proxy, true);
        }
        #endregion
        #endregion

        #region SetAsyncAsync
        /// <summary>
        /// Task-based setter. Unlike SetPeople, it takes an InputMapping3AsyncProxy, and the
        /// proxy's invocation is awaited.
        /// </summary>
        public static async Task<string> SetPeopleAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, CTM.InputMapping3AsyncProxy Set_f3fd2774Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CTM.InputMapping3 Set_f3fd2774 = new CTM.InputMapping3();
            // Awaiting makes the proxy's possibly asynchronous filling finish before the delegate
            // is built and the request is sent. Without the await, SetAsync could send an
            // InputMapping3 that is only partly filled.
            await Set_f3fd2774Proxy.Invoke(Set_f3fd2774);

            CallWebServiceDelegate<PeoplePortTypeClient, Task<CTM.SetResponse>> d = (RenvadexService) =>
            {
                // SetAsync returns Task<CTM.SetResponse>, and server.Call passes that Task back to
                // be awaited on the next line.
                return RenvadexService.SetAsync(_authenticationInfo, Set_f3fd2774);
            };

            // The person id sits one level deeper than in the blocking form: on SetResponse1 of
            // the awaited SetResponse, rather than directly on OutputMapping3.
            return (await server.Call<PeoplePortTypeClient, PeoplePortType, Task<CTM.SetResponse>>(credential, authentication, d)).SetResponse1.Person_ID;
        }

        #region retrocompatibilidad
        /// <summary>
        /// Compatibility form of the Task-based setter. It pairs a credential proxy with the async
        /// filling proxy.
        /// </summary>
        public async static Task<string> SetPeopleAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, CTM.InputMapping3AsyncProxy Set_f3fd2774Proxy)
        {
            // The delegate's result type is Task<string>, so BaseWS.GetResponse yields a Task, and
            // awaiting it gives the Person_ID.
            return await BaseWS.GetResponse<CTM.InputMapping3AsyncProxy, Task<string>>(new CallWSDelegate<CTM.InputMapping3AsyncProxy, Task<string>>(SetPeopleAsync), server, credentialProxy, Set_f3fd2774Proxy, true);
        }
        #endregion
        #endregion

        #region GetListAsync
        /// <summary>
        /// Blocking people list query. Qualification, startRecord and maxLimit are copied as
        /// strings into InputMapping5 without being parsed or checked here; values such as "0" and
        /// "50" are interpreted only by the service.
        /// </summary>
        static People[] GetPeopleList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The generated GetList returns People[] directly, so Call's result is the array
            // itself, with no wrapper to unwrap.
            CallWebServiceDelegate<PeoplePortTypeClient, People[]> d = (RenvadexService) =>
            {
                return RenvadexService.GetList(_authenticationInfo, new CTM.InputMapping5() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // The array from Call is returned as is, including null.
            return server.Call<PeoplePortTypeClient, PeoplePortType, People[]>(credential, authentication, d);
        }

        #region retrocompatibilidad
        /// <summary>
        /// Blocking compatibility entry for the people list. It forwards the three query strings
        /// unchanged.
        /// </summary>
        public static People[] GetPeopleList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The three string type arguments stand for Qualification, startRecord and maxLimit,
            // in that order, followed by the People[] result.
            return BaseWS.GetResponse<string, string, string, People[]>(new CallWSDelegate<string, string, string, People[]>(GetPeopleList), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region retrocompatibilidad
        /// <summary>
        /// Callback variant of the people list. It returns void, and responseCallback is typed for
        /// People[].
        /// </summary>
        public static void GetPeopleListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<People[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // The query strings are passed after the callbacks, in the same order the private
            // GetPeopleList expects.
            BaseWS.GetAsync<string, string, string, People[]>(sender, server, credentialProxy, new CallWSDelegate<string, string, string, People[]>(GetPeopleList), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion 

        #region GetListAsyncAsync
        /// <summary>
        /// Task counterpart of GetPeopleList. The people array sits on GetListResponse1 of
        /// CTM.GetListResponse instead of being returned directly.
        /// </summary>
        public async static Task<People[]> GetPeopleListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<PeoplePortTypeClient, Task<CTM.GetListResponse>> d = (RenvadexService) =>
            {
                // Builds the same InputMapping5 as the blocking form but calls GetListAsync, which
                // returns Task<CTM.GetListResponse>.
                return RenvadexService.GetListAsync(_authenticationInfo, new CTM.InputMapping5() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // A null response wrapper yields a null array, not an exception.
            return (await server.Call<PeoplePortTypeClient, PeoplePortType, Task<CTM.GetListResponse>>(credential, authentication, d))?.GetListResponse1;
        }

        #region retrocompatibilidad
        public async static Task<People[]> GetPeopleListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Routes through BaseWS.GetResponse with a Task<People[]> result, which is then
            // awaited.
            return await BaseWS.GetResponse<string, string, string, Task<People[]>>(new CallWSDelegate<string, string, string, Task<People[]>>(GetPeopleListAsync), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion

        #region GetPeopleLightAsync
        /// <summary>
        /// Blocking query for PeopleLight records. It uses the GetPeopleLight operation and
        /// InputMapping6 rather than InputMapping5, with the same three query strings.
        /// </summary>
        static PeopleLight[] GetPeopleLight(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<PeoplePortTypeClient, PeopleLight[]> d = (RenvadexService) =>
            {
                // The three strings are copied into InputMapping6 unchanged.
                return RenvadexService.GetPeopleLight(_authenticationInfo, new CTM.InputMapping6() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // GetPeopleLight returns the array directly, so the result of Call is returned without
            // unwrapping.
            return server.Call<PeoplePortTypeClient, PeoplePortType, PeopleLight[]>(credential, authentication, d);
        }

        #region retrocompatibilidad
        public static PeopleLight[] GetPeopleLight(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Compatibility entry: BaseWS.GetResponse invokes the private GetPeopleLight with
            // credentials taken from the proxy.
            return BaseWS.GetResponse<string, string, string, PeopleLight[]>(new CallWSDelegate<string, string, string, PeopleLight[]>(GetPeopleLight), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region retrocompatibilidad
        public static void GetPeopleLightAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<PeopleLight[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant: the PeopleLight[] result is delivered through responseCallback.
            BaseWS.GetAsync<string, string, string, PeopleLight[]>(sender, server, credentialProxy, new CallWSDelegate<string, string, string, PeopleLight[]>(GetPeopleLight), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion 

        #region GetPeopleLightAsyncAsync
        /// <summary>
        /// Task-based PeopleLight query. Its array is on GetPeopleLightResponse1 of
        /// GetPeopleLightResponse.
        /// </summary>
        public async static Task<PeopleLight[]> GetPeopleLightAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<PeoplePortTypeClient, Task<GetPeopleLightResponse>> d = (RenvadexService) =>
            {
                return RenvadexService.GetPeopleLightAsync(_authenticationInfo, new CTM.InputMapping6() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // A null GetPeopleLightResponse gives null through ?.
            return (await server.Call<PeoplePortTypeClient, PeoplePortType, Task<GetPeopleLightResponse>>(credential, authentication, d))?.GetPeopleLightResponse1;
        }

        #region retrocompatibilidad
        public async static Task<PeopleLight[]> GetPeopleLightAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The Task<PeopleLight[]> produced by BaseWS.GetResponse is awaited before returning.
            return await BaseWS.GetResponse<string, string, string, Task<PeopleLight[]>>(new CallWSDelegate<string, string, string, Task<PeopleLight[]>>(GetPeopleLightAsync), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion
        #endregion

        #region CTM_Support_Group

        #region GetAsync
        /// <summary>
        /// Blocking lookup of one support group by Support_Group_ID through the CTM_Support_Group
        /// client. It returns the Group of the OutputMapping21, or null when that output is null.
        /// </summary>
        static SupportGroup GetSupportGroup(RENVADEXServer server, NetworkCredential credential, string authentication, string Support_Group_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<CTM_Support_Group_PortTypeClient, CTM.OutputMapping21> d = (RenvadexService) =>
            {
                // The id is sent unchanged in InputMapping21.
                return RenvadexService.Get(_authenticationInfo, new CTM.InputMapping21() { Support_Group_ID = Support_Group_ID });
            };

            // Group is read with ?., so a null output gives a null SupportGroup.
            return (server.Call<CTM_Support_Group_PortTypeClient, CTM_Support_Group_PortType, CTM.OutputMapping21>(credential, authentication, d))?.Group;
        }

        #region retrocompatibilidad
        public static SupportGroup GetSupportGroup(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Support_Group_ID)
        {
            // The single string type argument is Support_Group_ID, and the result is one
            // SupportGroup rather than an array.
            return BaseWS.GetResponse<string, SupportGroup>(new CallWSDelegate<string, SupportGroup>(GetSupportGroup), server, credentialProxy, Support_Group_ID, true);
        }
        #endregion

        #region retrocompatibilidad
        public static void GetSupportGroupAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<SupportGroup> responseCallback, ErrorCallback errorCallback, string Support_Group_ID)
        {
            // Callback variant: a single SupportGroup reaches responseCallback.
            BaseWS.GetAsync<string, SupportGroup>(sender, server, credentialProxy, new CallWSDelegate<string, SupportGroup>(GetSupportGroup), dispatcher, responseCallback, errorCallback, Support_Group_ID, true);
        }
        #endregion
        #endregion
         
        #region GetAsyncAsync
        /// <summary>
        /// Task-based support group lookup. The wrapper type is GetResponse1 and its property is
        /// GetResponse, the reverse of the people Get naming.
        /// </summary>
        public async static Task<SupportGroup> GetSupportGroupAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Support_Group_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<CTM_Support_Group_PortTypeClient, Task<GetResponse1>> d = (RenvadexService) =>
            {
                return RenvadexService.GetAsync(_authenticationInfo, new CTM.InputMapping21() { Support_Group_ID = Support_Group_ID });
            };

            // Two ?. steps mean that either a null GetResponse1 or a null inner GetResponse yields
            // null instead of throwing.
            return (await server.Call<CTM_Support_Group_PortTypeClient, CTM_Support_Group_PortType, Task<GetResponse1>>(credential, authentication, d))?.GetResponse?.Group;
        }

        #region retrocompatibilidad
        public async static Task<SupportGroup> GetSupportGroupAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Support_Group_ID)
        {
            // The Task<SupportGroup> from BaseWS.GetResponse is awaited before returning.
            return await BaseWS.GetResponse<string, Task<SupportGroup>>(new CallWSDelegate<string, Task<SupportGroup>>(GetSupportGroupAsync), server, credentialProxy, Support_Group_ID, true);
        }
        #endregion
        #endregion

        #region GetListAsync
        /// <summary>
        /// Blocking support group list. It uses InputMapping51 with the same three pass-through
        /// strings as the people lists.
        /// </summary>
        static SupportGroup[] GetSupportGroupList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<CTM_Support_Group_PortTypeClient, SupportGroup[]> d = (RenvadexService) =>
            {
                // GetList on this client returns SupportGroup[] directly.
                return RenvadexService.GetList(_authenticationInfo, new CTM.InputMapping51() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // The array is returned as Call produced it.
            return server.Call<CTM_Support_Group_PortTypeClient, CTM_Support_Group_PortType, SupportGroup[]>(credential, authentication, d);
        }

        #region retrocompatibilidad
        public static SupportGroup[] GetSupportGroupList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Compatibility entry for the support group list. It forwards the query strings
            // unchanged.
            return BaseWS.GetResponse<string, string, string, SupportGroup[]>(new CallWSDelegate<string, string, string, SupportGroup[]>(GetSupportGroupList), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region retrocompatibilidad
        public static void GetSupportGroupListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<SupportGroup[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant: the SupportGroup[] result goes to responseCallback.
            BaseWS.GetAsync<string, string, string, SupportGroup[]>(sender, server, credentialProxy, new CallWSDelegate<string, string, string, SupportGroup[]>(GetSupportGroupList), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion 

        #region GetListAsyncAsync
        /// <summary>
        /// Task-based support group list. Here the wrapper type is GetListResponse1 and its array
        /// property is GetListResponse.
        /// </summary>
        public async static Task<SupportGroup[]> GetSupportGroupListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<CTM_Support_Group_PortTypeClient, Task<GetListResponse1>> d = (RenvadexService) =>
            {
                // Sends the same InputMapping51 as the blocking form, through GetListAsync.
                return RenvadexService.GetListAsync(_authenticationInfo, new CTM.InputMapping51() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // A null wrapper gives a null array.
            return (await server.Call<CTM_Support_Group_PortTypeClient, CTM_Support_Group_PortType, Task<GetListResponse1>>(credential, authentication, d))?.GetListResponse;
        }

        #region retrocompatibilidad
        public async static Task<SupportGroup[]> GetSupportGroupListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The Task result from BaseWS.GetResponse is awaited before returning.
            return await BaseWS.GetResponse<string, string, string, Task<SupportGroup[]>>(new CallWSDelegate<string, string, string, Task<SupportGroup[]>>(GetSupportGroupListAsync), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion
        #endregion

        #region CTM_Support_Group_Assoc

        #region GetListAsync
        /// <summary>
        /// Blocking query for support group associations. It uses InputMapping52 with the same
        /// three strings.
        /// </summary>
        static SupportGroupAssoc[] GetSupportGroupAssocList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<CTM_Support_Group_Assoc_PortTypeClient, SupportGroupAssoc[]> d = (RenvadexService) =>
            {
                // GetList on the association client returns SupportGroupAssoc[] directly.
                return RenvadexService.GetList(_authenticationInfo, new CTM.InputMapping52() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // The result of Call is returned without unwrapping.
            return server.Call<CTM_Support_Group_Assoc_PortTypeClient, CTM_Support_Group_Assoc_PortType, SupportGroupAssoc[]>(credential, authentication, d);
        }

        #region retrocompatibilidad
        public static SupportGroupAssoc[] GetSupportGroupAssocList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Compatibility entry: the private GetSupportGroupAssocList is invoked through
            // BaseWS.GetResponse.
            return BaseWS.GetResponse<string, string, string, SupportGroupAssoc[]>(new CallWSDelegate<string, string, string, SupportGroupAssoc[]>(GetSupportGroupAssocList), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region retrocompatibilidad
        public static void GetSupportGroupAssocListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<SupportGroupAssoc[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant: SupportGroupAssoc[] is delivered to responseCallback.
            BaseWS.GetAsync<string, string, string, SupportGroupAssoc[]>(sender, server, credentialProxy, new CallWSDelegate<string, string, string, SupportGroupAssoc[]>(GetSupportGroupAssocList), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion 

        #region GetListAsyncAsync
        /// <summary>
        /// Task-based association list. Its wrapper is GetListResponse2, whose GetListResponse
        /// holds the array.
        /// </summary>
        public async static Task<SupportGroupAssoc[]> GetSupportGroupAssocListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CallWebServiceDelegate<CTM_Support_Group_Assoc_PortTypeClient, Task<GetListResponse2>> d = (RenvadexService) =>
            {
                return RenvadexService.GetListAsync(_authenticationInfo, new CTM.InputMapping52() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // A null GetListResponse2 yields null through ?.
            return (await server.Call<CTM_Support_Group_Assoc_PortTypeClient, CTM_Support_Group_Assoc_PortType, Task<GetListResponse2>>(credential, authentication, d))?.GetListResponse;
        }

        #region retrocompatibilidad
        public async static Task<SupportGroupAssoc[]> GetSupportGroupAssocListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The Task<SupportGroupAssoc[]> is awaited before returning.
            return await BaseWS.GetResponse<string, string, string, Task<SupportGroupAssoc[]>>(new CallWSDelegate<string, string, string, Task<SupportGroupAssoc[]>>(GetSupportGroupAssocListAsync), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion
        #endregion

        #region CTM_SiteGroup
        #endregion
        #endregion

        #region PBM
        #region PBM_ProblemInterface

        #region GetListAsync
        /// <summary>
        /// Blocking problem list. Unlike the other list methods, it does not return Call's result
        /// as is: the Problems array of GetOutputMap first goes through
        /// GetProblemListPostProcessing.
        /// </summary>
        static PBM.Problem[] GetProblemList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The delegate returns GetOutputMap, the output type of the PBM problem interface, and
            // the Problem array is on its Problems property.
            CallWebServiceDelegate<PBM_ProblemInterface_PortTypeClient, GetOutputMap> d = (RenvadexService) =>
            {
                // GetInputMap carries the same three query strings, copied unchanged.
                return RenvadexService.GetProblemList(_authenticationInfo, new GetInputMap() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            };

            // The output is kept in a local variable because it is used twice, once for
            // post-processing and once for the return value.
            GetOutputMap rServerResult = server.Call<PBM_ProblemInterface_PortTypeClient, PBM_ProblemInterface_PortType, GetOutputMap>(credential, authentication, d);
            // Post-processing runs synchronously before the return. It receives the same server,
            // credential and authentication string as the main call, and it is called even when
            // the output is null, in which case it gets null.
            GetProblemListPostProcessing(server, credential, authentication, rServerResult?.Problems);
            // Problems is read again for the return value, so a null output again yields null.
            return rServerResult?.Problems;
        }

        #region retrocompatibilidad
        public static PBM.Problem[] GetProblemList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // Compatibility entry: the post-processing step runs inside the private
            // GetProblemList, so callers of this overload get the processed array.
            return BaseWS.GetResponse<string, string, string, PBM.Problem[]>(new CallWSDelegate<string, string, string, PBM.Problem[]>(GetProblemList), server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region retrocompatibilidad
        public static void GetProblemListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, Dispatcher dispatcher, ResponseCallback<PBM.Problem[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback variant: the private GetProblemList, including its post-processing, is what
            // BaseWS.GetAsync receives as the delegate.
            BaseWS.GetAsync<string, string, string, PBM.Problem[]>(sender, server, credentialProxy, new CallWSDelegate<string, string, string, PBM.Problem[]>(GetProblemList), dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
