/*
 * Exposes calls to two SOAP services, an approval-signature port and a change-interface port, as
 * extension methods on RENVADEXServer. Each operation comes in five shapes: a private synchronous
 * core taking a NetworkCredential and an authentication string, a public synchronous wrapper and a
 * callback wrapper that both hand that core to BaseWS with a GetCredentialProxy, a public
 * Task-based variant taking the credential directly, and a Task wrapper that routes that variant
 * through BaseWS.GetResponse. Every credential-based variant copies the credential's user name and
 * password plus the authentication string into a fresh AuthenticationInfo, then sends its request
 * inside server.Call, which gets the credential, the authentication string and a delegate
 * receiving the typed port client. Change reads pass their result to a post-processing method
 * before returning it.
 */
using Nito.AsyncEx;
using System;
using System.Net;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Synchronous core of the approval lookup by Request_ID, reached here through the wrappers
        /// below that pass it to BaseWS.
        /// </summary>
        private static AP.Approval Get(RENVADEXServer server, NetworkCredential credential, string authentication, string Request_ID)
        {
            // A null credential throws NullReferenceException when UserName is read, before any
            // request is sent. The AuthenticationInfo is built outside the delegate and captured
            // by it, so if server.Call invokes the delegate more than once, the same header object
            // is reused.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The third type argument of server.Call is the result type, here the same
            // OutputMapping2 the delegate returns. The generated synchronous Get yields
            // OutputMapping2 directly, unlike GetAsync below, which must unwrap GetResponse1 from
            // a response wrapper.
            AP.OutputMapping2 Get_4002f569 = server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, AP.OutputMapping2>(credential, authentication, delegate (AP.AP_DetailSignature_PortTypeClient RenvadexService)
            {
                return RenvadexService.Get(_authenticationInfo,
                    new AP.InputMapping2()
                    {
                        Request_ID = Request_ID
                    });
            });

            // A null reply gives a null Approval instead of throwing, so callers must check the
            // result for null.
            return Get_4002f569?.Approval;
        }

        /// <summary>
        /// Public synchronous entry: BaseWS.GetResponse receives the Get method group, the
        /// credential proxy and the request ID. The type arguments name the single argument type
        /// (string) and the result type.
        /// </summary>
        public static AP.Approval Get(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            return BaseWS.GetResponse<string, AP.Approval>(Get, server, credentialProxy, Request_ID, true);
        }

        /// <summary>
        /// Callback flavour that returns void. It passes the synchronous Get core, not the
        /// Task-based GetAsync, to BaseWS.GetAsync together with the dispatcher and both callbacks.
        /// Any result reaches the caller only through what BaseWS.GetAsync does with them.
        /// </summary>
        public static void GetAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<AP.Approval> responseCallback, ErrorCallback errorCallback, string Request_ID)
        {
            BaseWS.GetAsync<string, AP.Approval>(sender, server, credentialProxy, Get, dispatcher, responseCallback, errorCallback, Request_ID, true);
        }

        /// <summary>
        /// Task-based lookup using the generated GetAsync client method. server.Call is typed to
        /// return Task&lt;OutputMapping2&gt;, which is awaited here. The delegate unwraps
        /// GetResponse1 with ?., so a null response object yields null.
        /// </summary>
        public static async Task<AP.Approval> GetAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Request_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The InputMapping2 request is built inside the delegate, so each invocation of the
            // delegate sends a new request object carrying the same Request_ID.
            AP.OutputMapping2 Get_4002f569 = await server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, Task<AP.OutputMapping2>>(credential, authentication, async delegate (AP.AP_DetailSignature_PortTypeClient RenvadexService)
            {
                return (await RenvadexService.GetAsync(_authenticationInfo,
                    new AP.InputMapping2()
                    {
                        Request_ID = Request_ID
                    }))?.GetResponse1;
            });

            // Either a null wrapper or a null GetResponse1 ends as a null Approval, matching the
            // synchronous core.
            return Get_4002f569?.Approval;
        }

        /// <summary>
        /// GetResponse is instantiated with Task&lt;Approval&gt; as its result type and handed the
        /// credential-based GetAsync. It returns that task, which is awaited here, so exceptions
        /// from the service call surface at this await.
        /// </summary>
        public static async Task<AP.Approval> GetAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            return await BaseWS.GetResponse<string, Task<AP.Approval>>(GetAsync, server, credentialProxy, Request_ID, true);
        }

        /// <summary>
        /// Synchronous core for writing an approval. The caller supplies ApprovalProxy, which fills
        /// in an empty InputMapping3Approval; this method then wraps that object in InputMapping3
        /// before sending.
        /// </summary>
        private static AP.Approval Set(RENVADEXServer server, NetworkCredential credential, string authentication, AP.InputMapping3ApprovalProxy ApprovalProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            AP.InputMapping3 Set1_cdcdc4e6 = new AP.InputMapping3();
            AP.InputMapping3Approval Set2_59994ab1 = new AP.InputMapping3Approval();

            // The proxy runs before server.Call, so if it throws, no request is made. Any return
            // value is discarded, so it must fill Set2_59994ab1 in place.
            ApprovalProxy.Invoke(Set2_59994ab1);

            Set1_cdcdc4e6.Approval = Set2_59994ab1;

            // Unlike the Get core, the generated synchronous Set already yields an Approval, so
            // its result is returned as is with no unwrapping.
            return server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, AP.Approval>(credential, authentication, delegate (AP.AP_DetailSignature_PortTypeClient RenvadexService)
            {
                return RenvadexService.Set(_authenticationInfo, Set1_cdcdc4e6);
            });
        }

        /// <summary>
        /// Synchronous wrapper. The proxy type, not a string, is the argument type given to
        /// BaseWS.GetResponse, and the proxy is forwarded untouched to the Set core.
        /// </summary>
        public static AP.Approval Set(this RENVADEXServer server, GetCredentialProxy credentialProxy, AP.InputMapping3ApprovalProxy ApprovalProxy)
        {
            return BaseWS.GetResponse<AP.InputMapping3ApprovalProxy, AP.Approval>(Set, server, credentialProxy, ApprovalProxy, true);
        }

        /// <summary>
        /// Callback flavour; like the callback GetAsync, it passes the synchronous Set core to
        /// BaseWS.GetAsync.
        /// </summary>
        public static void SetAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<AP.Approval> responseCallback, ErrorCallback errorCallback, AP.InputMapping3ApprovalProxy ApprovalProxy)
        {
            BaseWS.GetAsync<AP.InputMapping3ApprovalProxy, AP.Approval>(sender, server, credentialProxy, Set, dispatcher, responseCallback, errorCallback, ApprovalProxy, true);
        }

        /// <summary>
        /// Task-based write taking InputMapping3ApprovalAsyncProxy, whose Invoke result is awaited,
        /// so the approval may be filled asynchronously. The reply arrives as SetResponse, and its
        /// SetResponse1 member is the Approval returned, or null when the reply is null.
        /// </summary>
        public static async Task<AP.Approval> SetAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, AP.InputMapping3ApprovalAsyncProxy ApprovalProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            AP.InputMapping3 Set_3a7d9b14 = new AP.InputMapping3();
            AP.InputMapping3Approval Approval = new AP.InputMapping3Approval();

            // Awaited before the approval is attached and before server.Call, so the proxy
            // finishes filling first. A fault here ends the method without contacting the service.
            await ApprovalProxy.Invoke(Approval);

            Set_3a7d9b14.Approval = Approval;

            AP.SetResponse Call5_default = await server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, Task<AP.SetResponse>>(credential, authentication, async delegate (AP.AP_DetailSignature_PortTypeClient RenvadexService)
            {
                return await RenvadexService.SetAsync(_authenticationInfo, Set_3a7d9b14);
            });
            return Call5_default?.SetResponse1;
        }

        public static async Task<AP.Approval> SetAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, AP.InputMapping3ApprovalAsyncProxy ApprovalProxy)
        {
            return await BaseWS.GetResponse<AP.InputMapping3ApprovalAsyncProxy, Task<AP.Approval>>(SetAsync, server, credentialProxy, ApprovalProxy, true);
        }

        /// <summary>
        /// Synchronous approval list query. Qualification, startRecord and maxLimit are strings
        /// copied into InputMapping5 as given, with no parsing or range check here; paging values
        /// such as "0" and "50" reach the service unchanged. The generated GetList returns the
        /// array directly.
        /// </summary>
        private static AP.OutputMapping5Approval[] GetList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, AP.OutputMapping5Approval[]>(credential, authentication, delegate (AP.AP_DetailSignature_PortTypeClient RenvadexService)
            {
                return RenvadexService.GetList(_authenticationInfo,
                    new AP.InputMapping5()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    });
            });
        }

        /// <summary>
        /// The three string type arguments line up with Qualification, startRecord and maxLimit in
        /// that order. Swapping the values would send paging text as the qualification.
        /// </summary>
        public static AP.OutputMapping5Approval[] GetList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, AP.OutputMapping5Approval[]>(GetList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        public static void GetListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<AP.OutputMapping5Approval[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback flavour, again handing BaseWS.GetAsync the synchronous GetList core rather
            // than the Task-based one.
            BaseWS.GetAsync<string, string, string, AP.OutputMapping5Approval[]>(sender, server, credentialProxy, GetList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task-based list query. The call task is stored in Call_resultTask and awaited on the
        /// next statement, which behaves the same as awaiting server.Call directly.
        /// GetListResponse1 is the array, or null when the response is null.
        /// </summary>
        public static async Task<AP.OutputMapping5Approval[]> GetListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            Task<AP.GetListResponse> Call_resultTask = server.Call<AP.AP_DetailSignature_PortTypeClient, AP.AP_DetailSignature_PortType, Task<AP.GetListResponse>>(credential, authentication, async delegate (AP.AP_DetailSignature_PortTypeClient RenvadexService)
            {
                return await RenvadexService.GetListAsync(_authenticationInfo,
                    new AP.InputMapping5()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    });
            });

            var Call_result = await Call_resultTask;
            return Call_result?.GetListResponse1;
        }

        /// <summary>
        /// Same pattern as the GetAsync wrapper: BaseWS.GetResponse returns the task from the
        /// credential-based GetListAsync, and that task is awaited here.
        /// </summary>
        public static async Task<AP.OutputMapping5Approval[]> GetListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<AP.OutputMapping5Approval[]>>(GetListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Synchronous change read by Infrastructure_Change_ID over the change-interface port,
        /// whose client type differs from the approval methods above.
        /// </summary>
        private static CHG.Change GetChange(RENVADEXServer server, NetworkCredential credential, string authentication, string Infrastructure_Change_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetChange2_d21f0eb8 = server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, CHG.GetOutputMap>(credential, authentication, delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return RenvadexService.GetChange(_authenticationInfo, new CHG.GetInputMap() { Infrastructure_Change_ID = Infrastructure_Change_ID });
            });
            // GetChangePostProcessing runs after server.Call returns and before the value is
            // handed back. It is called even when the reply or its Change is null, and then
            // receives null. An exception from it prevents the Change from being returned.
            GetChangePostProcessing(server, credential, authentication, GetChange2_d21f0eb8?.Change);
            return GetChange2_d21f0eb8?.Change;
        }

        /// <summary>
        /// Synchronous wrapper routing the GetChange core through BaseWS.GetResponse with the
        /// credential proxy.
        /// </summary>
        public static CHG.Change GetChange(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Infrastructure_Change_ID)
        {
            return BaseWS.GetResponse<string, CHG.Change>(GetChange, server, credentialProxy, Infrastructure_Change_ID, true);
        }

        /// <summary>
        /// Callback flavour that hands the synchronous GetChange core, post-processing included, to
        /// BaseWS.GetAsync.
        /// </summary>
        public static void GetChangeAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<CHG.Change> responseCallback, ErrorCallback errorCallback, string Infrastructure_Change_ID)
        {
            BaseWS.GetAsync<string, CHG.Change>(sender, server, credentialProxy, GetChange, dispatcher, responseCallback, errorCallback, Infrastructure_Change_ID, true);
        }

        /// <summary>
        /// Task-based change read. The delegate unwraps GetChangeResponse1 from the async reply,
        /// and post-processing then runs after the await, outside server.Call, just as in the
        /// synchronous core.
        /// </summary>
        public static async Task<CHG.Change> GetChangeAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Infrastructure_Change_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetChange2_d21f0eb8 = await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<CHG.GetOutputMap>>(credential, authentication, async delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return (await RenvadexService.GetChangeAsync(_authenticationInfo, new CHG.GetInputMap() { Infrastructure_Change_ID = Infrastructure_Change_ID }))?.GetChangeResponse1;
            });
            GetChangePostProcessing(server, credential, authentication, GetChange2_d21f0eb8?.Change);
            return GetChange2_d21f0eb8?.Change;
        }

        /// <summary>
        /// BaseWS.GetResponse returns the task from the credential-based GetChangeAsync, which is
        /// awaited here.
        /// </summary>
        public static async Task<CHG.Change> GetChangeAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Infrastructure_Change_ID)
        {
            return await BaseWS.GetResponse<string, Task<CHG.Change>>(GetChangeAsync, server, credentialProxy, Infrastructure_Change_ID, true);
        }

        /// <summary>
        /// Synchronous change query with the same string paging arguments as GetList. Results are
        /// read from the Changes member of GetListOutputMap.
        /// </summary>
        private static CHG.Change[] GetChangeList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetChangeList5_02ede909 = server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, CHG.GetListOutputMap>(credential, authentication, delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return RenvadexService.GetChangeList(_authenticationInfo, new CHG.GetListInputMap() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
            // Post-processing sees the whole Changes array, or null when the reply or its Changes
            // is null, and it runs before the array is returned.
            GetChangeListPostProcessing(server, credential, authentication, GetChangeList5_02ede909?.Changes);
            return GetChangeList5_02ede909?.Changes;
        }

        public static CHG.Change[] GetChangeList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, CHG.Change[]>(GetChangeList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Callback flavour passing the synchronous GetChangeList core, with its post-processing,
        /// to BaseWS.GetAsync.
        /// </summary>
        public static void GetChangeListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<CHG.Change[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync<string, string, string, CHG.Change[]>(sender, server, credentialProxy, GetChangeList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task-based change query. GetChangeListResponse1 is unwrapped inside the delegate, and
        /// GetChangeListPostProcessing runs after the await, before the array is returned.
        /// </summary>
        public static async Task<CHG.Change[]> GetChangeListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetChangeList5_02ede909 = await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<CHG.GetListOutputMap>>(credential, authentication, async delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return (await RenvadexService.GetChangeListAsync(_authenticationInfo, new CHG.GetListInputMap() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }))?.GetChangeListResponse1;
            });
            GetChangeListPostProcessing(server, credential, authentication, GetChangeList5_02ede909?.Changes);
            return GetChangeList5_02ede909?.Changes;
        }

        public static async Task<CHG.Change[]> GetChangeListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<CHG.Change[]>>(GetChangeListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Synchronous change write. The caller's proxy fills an empty SetInputMap, which is then
        /// sent. Only the Request_ID from the SetOutputMap reply is returned (null when the reply
        /// is null), so the caller gets an identifier rather than a change record.
        /// </summary>
        private static string SetChange(RENVADEXServer server, NetworkCredential credential, string authentication, CHG.SetInputMapProxy SetChange1_22f912cfProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CHG.SetInputMap SetChange1_22f912cf = new CHG.SetInputMap();

            // Runs before server.Call, so a throwing proxy stops the write before any request. Any
            // return value is discarded, so the proxy must fill SetChange1_22f912cf in place.
            SetChange1_22f912cfProxy.Invoke(SetChange1_22f912cf);

            var SetChange4_695cea99 = server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, CHG.SetOutputMap>(credential, authentication, delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return RenvadexService.SetChange(_authenticationInfo, SetChange1_22f912cf);
            });
            return SetChange4_695cea99?.Request_ID;
        }

        public static string SetChange(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.SetInputMapProxy SetChange1_22f912cfProxy)
        {
            // The proxy type is the single argument type for BaseWS.GetResponse, and the result
            // type is the returned Request_ID string.
            return BaseWS.GetResponse<CHG.SetInputMapProxy, string>(SetChange, server, credentialProxy, SetChange1_22f912cfProxy, true);
        }

        public static void SetChangeAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<string> responseCallback, ErrorCallback errorCallback, CHG.SetInputMapProxy SetChange1_22f912cfProxy)
        {
            BaseWS.GetAsync<CHG.SetInputMapProxy, string>(sender, server, credentialProxy, SetChange, dispatcher, responseCallback, errorCallback, SetChange1_22f912cfProxy, true);
        }

        /// <summary>
        /// Task-based change write taking the async proxy. The proxy is awaited, so the SetInputMap
        /// is complete before server.Call. SetChangeResponse1 is unwrapped in the delegate, and its
        /// Request_ID is returned.
        /// </summary>
        public static async Task<string> SetChangeAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, CHG.SetInputMapAsyncProxy SetChange_b1ae92b2Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            CHG.SetInputMap SetChange1_22f912cf = new CHG.SetInputMap();

            await SetChange_b1ae92b2Proxy.Invoke(SetChange1_22f912cf);

            var SetChange4_695cea99 = await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<CHG.SetOutputMap>>(credential, authentication, async delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return (await RenvadexService.SetChangeAsync(_authenticationInfo, SetChange1_22f912cf))?.SetChangeResponse1;
            });
            return SetChange4_695cea99?.Request_ID;
        }

        public static async Task<string> SetChangeAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, CHG.SetInputMapAsyncProxy SetChange_b1ae92b2Proxy)
        {
            // BaseWS.GetResponse returns the task from the credential-based SetChangeAsync, which
            // is awaited here.
            return await BaseWS.GetResponse<CHG.SetInputMapAsyncProxy, Task<string>>(SetChangeAsync, server, credentialProxy, SetChange_b1ae92b2Proxy, true);
        }

        /// <summary>
        /// Synchronous work-info query with the same paging strings as GetChangeList. Results come
        /// from the WorkInfos member of CHG.OutputMapping2, a different type from the
        /// AP.OutputMapping2 used by the approval lookup.
        /// </summary>
        private static CHG.ChangeWorkInfo[] GetChangeWorkInfoList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            var GetChangeWorkInfoList3_8bc5ec63 = server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, CHG.OutputMapping2>(credential, authentication, delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return RenvadexService.GetChangeWorkInfoList(_authenticationInfo, new CHG.InputMapping2() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
            // Post-processing receives WorkInfos, or null when the reply or its WorkInfos is null,
            // and it runs before the array is returned.
            GetChangeWorkInfoListPostProcessing(server, credential, authentication, GetChangeWorkInfoList3_8bc5ec63?.WorkInfos);
            return GetChangeWorkInfoList3_8bc5ec63?.WorkInfos;
        }

        public static CHG.ChangeWorkInfo[] GetChangeWorkInfoList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, CHG.ChangeWorkInfo[]>(GetChangeWorkInfoList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        public static void GetChangeWorkInfoListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<CHG.ChangeWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // Callback flavour handing the synchronous GetChangeWorkInfoList core to
            // BaseWS.GetAsync.
            BaseWS.GetAsync<string, string, string, CHG.ChangeWorkInfo[]>(sender, server, credentialProxy, GetChangeWorkInfoList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        public static async Task<CHG.ChangeWorkInfo[]> GetChangeWorkInfoListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo();

            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            // The delegate unwraps GetChangeWorkInfoListResponse1 from the async reply; null
            // propagates through ?. to WorkInfos and on to post-processing.
            var GetChangeWorkInfoList3_8bc5ec63 = await server.Call<CHG.CHG_ChangeInterface_PortTypeClient, CHG.CHG_ChangeInterface_PortType, Task<CHG.OutputMapping2>>(credential, authentication, async delegate (CHG.CHG_ChangeInterface_PortTypeClient RenvadexService)
            {
                return (await RenvadexService.GetChangeWorkInfoListAsync(_authenticationInfo, new CHG.InputMapping2() { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit }))?.GetChangeWorkInfoListResponse1;
            });
            GetChangeWorkInfoListPostProcessing(server, credential, authentication, GetChangeWorkInfoList3_8bc5ec63?.WorkInfos);
            return GetChangeWorkInfoList3_8bc5ec63?.WorkInfos;
        }

        public static async Task<CHG.ChangeWorkInfo[]> GetChangeWorkInfoListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // BaseWS.GetResponse returns the task from the credential-based
            // GetChangeWorkInfoListAsync, which is awaited here.
            return await BaseWS.GetResponse<string, string, string, Task<CHG.ChangeWorkInfo[]>>(GetChangeWorkInfoListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
    }
}
