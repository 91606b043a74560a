/*
 * Wraps the known-error and known-error work-log SOAP operations, plus one service lookup, as
 * extension methods on RENVADEXServer. Each known-error operation has five entry points: a private
 * blocking method, a public blocking overload, a dispatcher-and-callback overload, a Task overload
 * taking a NetworkCredential, and a Task overload taking a GetCredentialProxy. The private
 * blocking method takes a NetworkCredential and an authentication string, copies them into an
 * AuthenticationInfo, sends one input mapping through server.Call and returns one field of the
 * output mapping. The blocking-proxy and callback overloads hand that private method to BaseWS.
 * The credential Task overload makes the same request through server.CallAsync, and the proxy Task
 * overload routes that Task method through BaseWS.GetResponse. Write operations take a delegate
 * that fills a freshly created input mapping before anything is sent, and a null output at any
 * layer yields a null result rather than an exception.
 */
using RENVADEX.Core.SOAP.Remedy.CHG;
using RENVADEX.Core.SOAP.Remedy.PBM;
using RENVADEX.Core.SOAP.Remedy.SRV;
using RENVADEX.Core.SOAP.Remedy.TKT;
using RENVADEX.Core.SOAP.Remedy.USR;
using RENVADEX.Shared.Server;
using System;
using System.ComponentModel;
using System.Net;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    using KnownError = RENVADEX.Core.SOAP.Remedy.PBM.KnownError;

    #region PBM
    
        
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Blocking fetch of one known error by ID: the user name, password and authentication
        /// string go into an AuthenticationInfo, the ID into a new InputMapping21, and both reach
        /// the port's Get through server.Call, which also receives the credential and
        /// authentication string themselves.
        /// </summary>
        private static KnownError GetKnownError(RENVADEXServer server, NetworkCredential credential, string authentication, string Known_Error_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping21 outputData = server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, OutputMapping21>(
                credential, authentication,
                (RenvadexService) => RenvadexService.Get(_authenticationInfo,
                    new InputMapping21()
                    {
                        Known_Error_ID = Known_Error_ID
                    }
                    ));
            // The null-conditional keeps a null output mapping from throwing, so the caller gets
            // null then as well as when KnownError itself is null.
            return outputData?.KnownError;
        }
        /// <summary>
        /// Public blocking form for callers holding a GetCredentialProxy instead of a credential;
        /// it passes the GetKnownError method group, the ID and the flag true to BaseWS.GetResponse
        /// and returns what that produces.
        /// </summary>
        public static KnownError GetKnownError(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Known_Error_ID)
        {
            return BaseWS.GetResponse<string, KnownError>(GetKnownError, server, credentialProxy, Known_Error_ID, true);
        }

        /// <summary>
        /// Callback form for a caller with a System.Windows.Threading.Dispatcher: it returns void,
        /// so any KnownError can come back only by way of the callbacks it forwards to
        /// BaseWS.GetAsync along with the same method group, ID and flag.
        /// </summary>
        public static void GetKnownErrorAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<KnownError> responseCallback, ErrorCallback errorCallback, string Known_Error_ID)
        {
            BaseWS.GetAsync<string, KnownError>(sender, server, credentialProxy, GetKnownError, dispatcher, responseCallback, errorCallback, Known_Error_ID, true);
        }

        /// <summary>
        /// Task form of the private GetKnownError: the same AuthenticationInfo and InputMapping21,
        /// but sent through server.CallAsync to the port's GetAsync, whose response wrapper is
        /// unwrapped to its GetResponse1 field.
        /// </summary>
        public static async Task<KnownError> GetKnownErrorAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Known_Error_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            // Declared outside the lambdas because the first continuation writes it and the second
            // reads it; it stays null if the call yields nothing.
            OutputMapping21 outputData = null;
            // ConfigureAwait(false) inside the lambda lets its remainder run without returning to
            // the captured context, and a null response wrapper becomes a null OutputMapping21
            // rather than an exception.
            Task<OutputMapping21> t = server.CallAsync<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, OutputMapping21>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.GetAsync(_authenticationInfo,
                    new InputMapping21()
                    {
                        Known_Error_ID = Known_Error_ID
                    }
                    ).ConfigureAwait(false))?.GetResponse1);
            // The first continuation copies the service result into the captured outputData, and
            // the second runs after it and reads that variable, so the result is taken from
            // outputData rather than from the task passed to it. Each rethrows a failed or
            // cancelled call as it came, and no output gives null.
            return await t.ContinueWith(new Action<Task<OutputMapping21>>((i) =>
            {
                // This runs whether t succeeded, failed or was cancelled, because ContinueWith is
                // given no continuation options, so the failure check has to happen in GetResult
                // here.
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 // Without this call a failed request would not throw; outputData would still be
                 // null, and the caller would receive a null KnownError instead of the error.
                 task.GetAwaiter().GetResult();
                 return outputData?.KnownError;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Task form for GetCredentialProxy callers: BaseWS.GetResponse is typed to return
        /// Task&lt;KnownError&gt;, so it is given the Task-returning GetKnownErrorAsync method
        /// group, and the Task it returns is awaited here.
        /// </summary>
        public static async Task<KnownError> GetKnownErrorAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Known_Error_ID)
        {
            return await BaseWS.GetResponse<string, Task<KnownError>>(GetKnownErrorAsync, server, credentialProxy, Known_Error_ID, true);
        }
        /// <summary>
        /// Blocking query for a set of known errors: Qualification, startRecord and maxLimit go
        /// into an InputMapping51 exactly as given, with no parsing, range check or null check
        /// here, and the port's GetList does the filtering and paging.
        /// </summary>
        private static KnownError[] GetKnownErrorList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping51 outputData = server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, OutputMapping51>(
                credential, authentication,
                (RenvadexService) => RenvadexService.GetList(_authenticationInfo,
                    new InputMapping51()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    }
                    ));
            // Null both when the output mapping is null and when it carries no KnownErrors array,
            // so callers must check before enumerating.
            return outputData?.KnownErrors;
        }
        /// <summary>
        /// Same BaseWS.GetResponse route as the single fetch, with three string type arguments for
        /// the three query values in the order the private method takes them.
        /// </summary>
        public static KnownError[] GetKnownErrorList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, KnownError[]>(GetKnownErrorList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Callback form of the list query; the three query strings follow the callbacks in the
        /// same order as in the private method.
        /// </summary>
        public static void GetKnownErrorListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<KnownError[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync<string, string, string, KnownError[]>(sender, server, credentialProxy, GetKnownErrorList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task form of the list query, built like GetKnownErrorAsync but with InputMapping51,
        /// GetListAsync and its GetListResponse1 wrapper.
        /// </summary>
        public static async Task<KnownError[]> GetKnownErrorListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping51 outputData = null;
            Task<OutputMapping51> t = server.CallAsync<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, OutputMapping51>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.GetListAsync(_authenticationInfo,
                    new InputMapping51()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    }
                    ).ConfigureAwait(false))?.GetListResponse1);
            // Same store-then-rethrow continuations as GetKnownErrorAsync, ending in the stored
            // output's KnownErrors array.
            return await t.ContinueWith(new Action<Task<OutputMapping51>>((i) =>
            {
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 task.GetAwaiter().GetResult();
                 return outputData?.KnownErrors;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Proxy-based Task form of the list query; BaseWS.GetResponse returns the Task from
        /// GetKnownErrorListAsync, which is awaited here.
        /// </summary>
        public static async Task<KnownError[]> GetKnownErrorListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<KnownError[]>>(GetKnownErrorListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Blocking write of a known error: the caller's delegate fills a new PBM.InputMapping3,
        /// which is sent whole to the port's Set, and only the reply's Known_Error_ID is returned.
        /// </summary>
        private static String SetKnownError(RENVADEXServer server, NetworkCredential credential, string authentication, PBM.InputMapping3Proxy Set1_5f511937Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            // A new mapping is created on each call, so values filled in for one call do not carry
            // over into the next.
            PBM.InputMapping3 Set1_5f511937 = new PBM.InputMapping3();
            // Runs before server.Call, so an exception from the delegate stops the request before
            // anything is sent; a null delegate throws NullReferenceException here.
            Set1_5f511937Proxy.Invoke(Set1_5f511937);
            PBM.OutputMapping3 outputData = server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, PBM.OutputMapping3>(
                credential, authentication,
                (RenvadexService) => RenvadexService.Set(_authenticationInfo,
                    Set1_5f511937
                    ));
            // Null when the reply is null or has no Known_Error_ID.
            return outputData?.Known_Error_ID;
        }
        /// <summary>
        /// Proxy-based blocking Set; the type argument PBM.InputMapping3Proxy is the type of the
        /// delegate passed through to the private SetKnownError.
        /// </summary>
        public static String SetKnownError(this RENVADEXServer server, GetCredentialProxy credentialProxy, PBM.InputMapping3Proxy Set1_5f511937Proxy)
        {
            return BaseWS.GetResponse<PBM.InputMapping3Proxy, String>(SetKnownError, server, credentialProxy, Set1_5f511937Proxy, true);
        }

        /// <summary>
        /// Callback form of the Set; it returns void, so the ID can come back only by way of the
        /// callbacks passed to BaseWS.GetAsync.
        /// </summary>
        public static void SetKnownErrorAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<String> responseCallback, ErrorCallback errorCallback, PBM.InputMapping3Proxy Set1_5f511937Proxy)
        {
            BaseWS.GetAsync<PBM.InputMapping3Proxy, String>(sender, server, credentialProxy, SetKnownError, dispatcher, responseCallback, errorCallback, Set1_5f511937Proxy, true);
        }

        /// <summary>
        /// The async Set fills the same InputMapping3 through the async proxy and sends it as one
        /// mapping object.
        /// </summary>
        public static async Task<String> SetKnownErrorAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, PBM.InputMapping3AsyncProxy Set_95899e22Proxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            // A new mapping is created on each call, as in the blocking Set.
            PBM.InputMapping3 Set_95899e22 = new PBM.InputMapping3();
            // The delegate fills the mapping before any field is read for the call below.
            Set_95899e22Proxy.Invoke(Set_95899e22);
            PBM.OutputMapping3 outputData = null;
            // The filled mapping is captured by the lambda and read only when that lambda runs.
            Task<PBM.OutputMapping3> t = server.CallAsync<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, PBM.OutputMapping3>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.SetAsync(_authenticationInfo,
                    Set_95899e22
                    ).ConfigureAwait(false))?.SetResponse1);
            // Same store-then-rethrow continuations as GetKnownErrorAsync, returning the reply's
            // Known_Error_ID or null.
            return await t.ContinueWith(new Action<Task<PBM.OutputMapping3>>((i) =>
            {
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 task.GetAwaiter().GetResult();
                 return outputData?.Known_Error_ID;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Proxy-based Task Set; BaseWS.GetResponse is typed with the async delegate type and
        /// returns the Task from SetKnownErrorAsync.
        /// </summary>
        public static async Task<String> SetKnownErrorAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, PBM.InputMapping3AsyncProxy Set_95899e22Proxy)
        {
            return await BaseWS.GetResponse<PBM.InputMapping3AsyncProxy, Task<String>>(SetKnownErrorAsync, server, credentialProxy, Set_95899e22Proxy, true);
        }
        /// <summary>
        /// Blocking fetch of a KnownErrorLight for one ID: the ID goes into an InputMapping61 sent
        /// to GetLastModifyDate, and the reply's BaseKnownError field is returned, or null.
        /// </summary>
        private static KnownErrorLight GetKnownErrorLastModifyDate(RENVADEXServer server, NetworkCredential credential, string authentication, string Known_Error_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping61 outputData = server.Call<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, OutputMapping61>(
                credential, authentication,
                (RenvadexService) => RenvadexService.GetLastModifyDate(_authenticationInfo,
                    new InputMapping61()
                    {
                        Known_Error_ID = Known_Error_ID
                    }
                    ));
            return outputData?.BaseKnownError;
        }
        /// <summary>
        /// Proxy-based blocking form of the last-modify-date fetch, passing the ID and the flag
        /// true to BaseWS.GetResponse.
        /// </summary>
        public static KnownErrorLight GetKnownErrorLastModifyDate(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Known_Error_ID)
        {
            return BaseWS.GetResponse<string, KnownErrorLight>(GetKnownErrorLastModifyDate, server, credentialProxy, Known_Error_ID, true);
        }

        /// <summary>
        /// Callback form of the last-modify-date fetch; it returns void, and the KnownErrorLight
        /// can come back only through the forwarded callbacks.
        /// </summary>
        public static void GetKnownErrorLastModifyDateAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<KnownErrorLight> responseCallback, ErrorCallback errorCallback, string Known_Error_ID)
        {
            BaseWS.GetAsync<string, KnownErrorLight>(sender, server, credentialProxy, GetKnownErrorLastModifyDate, dispatcher, responseCallback, errorCallback, Known_Error_ID, true);
        }

        /// <summary>
        /// Task form of the last-modify-date fetch, unwrapping the GetLastModifyDateResponse field
        /// of the async reply.
        /// </summary>
        public static async Task<KnownErrorLight> GetKnownErrorLastModifyDateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Known_Error_ID)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping61 outputData = null;
            Task<OutputMapping61> t = server.CallAsync<PBM_KnownErrorInterface_PortTypeClient, PBM_KnownErrorInterface_PortType, OutputMapping61>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.GetLastModifyDateAsync(_authenticationInfo,
                    new InputMapping61()
                    {
                        Known_Error_ID = Known_Error_ID
                    }
                    ).ConfigureAwait(false))?.GetLastModifyDateResponse);
            // Same two continuations as GetKnownErrorAsync; a failed call rethrows instead of
            // returning null.
            return await t.ContinueWith(new Action<Task<OutputMapping61>>((i) =>
            {
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 task.GetAwaiter().GetResult();
                 return outputData?.BaseKnownError;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Proxy-based Task form of the last-modify-date fetch through BaseWS.GetResponse.
        /// </summary>
        public static async Task<KnownErrorLight> GetKnownErrorLastModifyDateAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Known_Error_ID)
        {
            return await BaseWS.GetResponse<string, Task<KnownErrorLight>>(GetKnownErrorLastModifyDateAsync, server, credentialProxy, Known_Error_ID, true);
        }
        /// <summary>
        /// Blocking query of work-log entries through the separate PBM_KnownErrorWorkLog port
        /// rather than the known-error port; the three query strings go into an InputMapping52
        /// unchanged, as in the list query, and the reply's WorkInfos array or null is returned.
        /// </summary>
        private static KnownErrorWorkInfo[] GetKnownErrorWorkLog(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping52 outputData = server.Call<PBM_KnownErrorWorkLog_PortTypeClient, PBM_KnownErrorWorkLog_PortType, OutputMapping52>(
                credential, authentication,
                (RenvadexService) => RenvadexService.GetWorkLog(_authenticationInfo,
                    new InputMapping52()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    }
                    ));
            return outputData?.WorkInfos;
        }
        /// <summary>
        /// Proxy-based blocking work-log query, with three string type arguments for the query
        /// values in declared order.
        /// </summary>
        public static KnownErrorWorkInfo[] GetKnownErrorWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, KnownErrorWorkInfo[]>(GetKnownErrorWorkLog, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Callback form of the work-log query; results come back only through the callbacks it
        /// forwards.
        /// </summary>
        public static void GetKnownErrorWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<KnownErrorWorkInfo[]> responseCallback, ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync<string, string, string, KnownErrorWorkInfo[]>(sender, server, credentialProxy, GetKnownErrorWorkLog, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }

        /// <summary>
        /// Task form of the work-log query on the work-log port, unwrapping GetWorkLogResponse.
        /// </summary>
        public static async Task<KnownErrorWorkInfo[]> GetKnownErrorWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            OutputMapping52 outputData = null;
            Task<OutputMapping52> t = server.CallAsync<PBM_KnownErrorWorkLog_PortTypeClient, PBM_KnownErrorWorkLog_PortType, OutputMapping52>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.GetWorkLogAsync(_authenticationInfo,
                    new InputMapping52()
                    {
                        Qualification = Qualification,
                        startRecord = startRecord,
                        maxLimit = maxLimit
                    }
                    ).ConfigureAwait(false))?.GetWorkLogResponse);
            // Store-then-rethrow continuations as above, ending in the WorkInfos array.
            return await t.ContinueWith(new Action<Task<OutputMapping52>>((i) =>
            {
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 task.GetAwaiter().GetResult();
                 return outputData?.WorkInfos;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Proxy-based Task form of the work-log query.
        /// </summary>
        public static async Task<KnownErrorWorkInfo[]> GetKnownErrorWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, Task<KnownErrorWorkInfo[]>>(GetKnownErrorWorkLogAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Blocking creation of a work-log entry, built in two layers: the delegate fills an
        /// InputMapping6WorkInfo1, which is set as the WorkInfo of an InputMapping62 wrapper sent
        /// to CreateWorkLog, and the reply's Work_Log_ID is returned.
        /// </summary>
        private static String CreateKnownErrorWorkLog(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping6WorkInfo1Proxy WorkInfoProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            InputMapping62 CreateWorkLog1_8434a332 = new InputMapping62();
            InputMapping6WorkInfo1 WorkInfo = new InputMapping6WorkInfo1();
            // Only the inner object is handed to the delegate, so the caller controls the WorkInfo
            // content but not the wrapper; it is filled before being attached in the next step.
            WorkInfoProxy.Invoke(WorkInfo);
            CreateWorkLog1_8434a332.WorkInfo = WorkInfo;
            OutputMapping62 outputData = server.Call<PBM_KnownErrorWorkLog_PortTypeClient, PBM_KnownErrorWorkLog_PortType, OutputMapping62>(
                credential, authentication,
                (RenvadexService) => RenvadexService.CreateWorkLog(_authenticationInfo,
                    CreateWorkLog1_8434a332
                    ));
            return outputData?.Work_Log_ID;
        }
        /// <summary>
        /// Proxy-based blocking create; the type argument is the delegate type the private method
        /// takes.
        /// </summary>
        public static String CreateKnownErrorWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping6WorkInfo1Proxy WorkInfoProxy)
        {
            return BaseWS.GetResponse<InputMapping6WorkInfo1Proxy, String>(CreateKnownErrorWorkLog, server, credentialProxy, WorkInfoProxy, true);
        }

        /// <summary>
        /// Callback form of the create; the new Work_Log_ID can come back only through the
        /// forwarded callbacks.
        /// </summary>
        public static void CreateKnownErrorWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<String> responseCallback, ErrorCallback errorCallback, InputMapping6WorkInfo1Proxy WorkInfoProxy)
        {
            BaseWS.GetAsync<InputMapping6WorkInfo1Proxy, String>(sender, server, credentialProxy, CreateKnownErrorWorkLog, dispatcher, responseCallback, errorCallback, WorkInfoProxy, true);
        }

        /// <summary>
        /// The async create fills the same wrapper and inner work-info types as the blocking one;
        /// only the delegate type is the async one.
        /// </summary>
        public static async Task<String> CreateKnownErrorWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping6WorkInfo1AsyncProxy WorkInfoProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            InputMapping62 CreateWorkLog1_5e45db93 = new InputMapping62();
            InputMapping6WorkInfo1 WorkInfo1_8a572ad = new InputMapping6WorkInfo1();
            // The delegate runs before the wrapper receives the inner object and before any
            // request is made, as in the blocking form.
            WorkInfoProxy.Invoke(WorkInfo1_8a572ad);
            CreateWorkLog1_5e45db93.WorkInfo = WorkInfo1_8a572ad;
            OutputMapping62 outputData = null;
            Task<OutputMapping62> t = server.CallAsync<PBM_KnownErrorWorkLog_PortTypeClient, PBM_KnownErrorWorkLog_PortType, OutputMapping62>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.CreateWorkLogAsync(_authenticationInfo,
                    CreateWorkLog1_5e45db93
                    ).ConfigureAwait(false))?.CreateWorkLogResponse);
            // Store-then-rethrow continuations as above, ending in the reply's Work_Log_ID.
            return await t.ContinueWith(new Action<Task<OutputMapping62>>((i) =>
            {
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 task.GetAwaiter().GetResult();
                 return outputData?.Work_Log_ID;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Proxy-based Task create through BaseWS.GetResponse, typed with the async delegate type.
        /// </summary>
        public static async Task<String> CreateKnownErrorWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping6WorkInfo1AsyncProxy WorkInfoProxy)
        {
            return await BaseWS.GetResponse<InputMapping6WorkInfo1AsyncProxy, Task<String>>(CreateKnownErrorWorkLogAsync, server, credentialProxy, WorkInfoProxy, true);
        }
        /// <summary>
        /// Blocking update of a work-log entry: the delegate fills an InputMapping7UpdateWorkInfo1,
        /// which is attached as the UpdateWorkInfo of an InputMapping71 and sent to SetWorkLog; the
        /// result is the reply's InstanceId field rather than a Work_Log_ID.
        /// </summary>
        private static String SetKnownErrorWorkLog(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping7UpdateWorkInfo1Proxy UpdateWorkInfoProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            InputMapping71 SetWorkLog1_8057766 = new InputMapping71();
            InputMapping7UpdateWorkInfo1 UpdateWorkInfo = new InputMapping7UpdateWorkInfo1();
            // A null delegate throws here, before the wrapper is complete or anything is sent.
            UpdateWorkInfoProxy.Invoke(UpdateWorkInfo);
            SetWorkLog1_8057766.UpdateWorkInfo = UpdateWorkInfo;
            OutputMapping71 outputData = server.Call<PBM_KnownErrorWorkLog_PortTypeClient, PBM_KnownErrorWorkLog_PortType, OutputMapping71>(
                credential, authentication,
                (RenvadexService) => RenvadexService.SetWorkLog(_authenticationInfo,
                    SetWorkLog1_8057766
                    ));
            return outputData?.InstanceId;
        }
        /// <summary>
        /// Proxy-based blocking update, passing the update delegate and the flag true to
        /// BaseWS.GetResponse.
        /// </summary>
        public static String SetKnownErrorWorkLog(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping7UpdateWorkInfo1Proxy UpdateWorkInfoProxy)
        {
            return BaseWS.GetResponse<InputMapping7UpdateWorkInfo1Proxy, String>(SetKnownErrorWorkLog, server, credentialProxy, UpdateWorkInfoProxy, true);
        }

        /// <summary>
        /// Callback form of the update; the InstanceId can come back only through the forwarded
        /// callbacks.
        /// </summary>
        public static void SetKnownErrorWorkLogAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy,System.Windows.Threading.Dispatcher dispatcher, ResponseCallback<String> responseCallback, ErrorCallback errorCallback, InputMapping7UpdateWorkInfo1Proxy UpdateWorkInfoProxy)
        {
            BaseWS.GetAsync<InputMapping7UpdateWorkInfo1Proxy, String>(sender, server, credentialProxy, SetKnownErrorWorkLog, dispatcher, responseCallback, errorCallback, UpdateWorkInfoProxy, true);
        }

        /// <summary>
        /// Async update. It uses the same input types and the same two-layer build as the
        /// synchronous update.
        /// </summary>
        public static async Task<String> SetKnownErrorWorkLogAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping7UpdateWorkInfo1AsyncProxy UpdateWorkInfoProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            InputMapping71 SetWorkLog1_902c8f9e = new InputMapping71();
            InputMapping7UpdateWorkInfo1 UpdateWorkInfo1_15cd2b8 = new InputMapping7UpdateWorkInfo1();
            // Filled before it is attached to the wrapper and before the lambda that sends it can
            // run.
            UpdateWorkInfoProxy.Invoke(UpdateWorkInfo1_15cd2b8);
            SetWorkLog1_902c8f9e.UpdateWorkInfo = UpdateWorkInfo1_15cd2b8;
            OutputMapping71 outputData = null;
            Task<OutputMapping71> t = server.CallAsync<PBM_KnownErrorWorkLog_PortTypeClient, PBM_KnownErrorWorkLog_PortType, OutputMapping71>(
                credential, authentication,
                async (RenvadexService) => (await RenvadexService.SetWorkLogAsync(_authenticationInfo,
                    SetWorkLog1_902c8f9e
                    ).ConfigureAwait(false))?.SetWorkLogResponse);
            // Store-then-rethrow continuations as above, ending in the reply's InstanceId.
            return await t.ContinueWith(new Action<Task<OutputMapping71>>((i) =>
            {
                outputData = i.GetAwaiter().GetResult();
            })).ContinueWith(task =>
             {
                 task.GetAwaiter().GetResult();
                 return outputData?.InstanceId;
             }).ConfigureAwait(false);
        }


        /// <summary>
        /// Proxy-based Task update through BaseWS.GetResponse.
        /// </summary>
        public static async Task<String> SetKnownErrorWorkLogAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping7UpdateWorkInfo1AsyncProxy UpdateWorkInfoProxy)
        {
            return await BaseWS.GetResponse<InputMapping7UpdateWorkInfo1AsyncProxy, Task<String>>(SetKnownErrorWorkLogAsync, server, credentialProxy, UpdateWorkInfoProxy, true);
        }
    }
    #endregion

    #region SRV
        
    public static partial class RENVADEXServerSOAPExtension
    {
        /// <summary>
        /// Blocking lookup through the ServiceLookup port: the delegate fills a new
        /// SRV.InputMapping4 that is sent to Service, and unlike the known-error methods the whole
        /// SRV.OutputMapping4 is returned, null included, rather than one of its fields.
        /// </summary>
        private static SRV.OutputMapping4 Service(RENVADEXServer server, NetworkCredential credential, string authentication, SRV.InputMapping4Proxy Service1_3bac94ebProxy)
        {
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName,
                password = credential.Password,
                authentication = authentication
            };
            SRV.InputMapping4 Service1_3bac94eb = new SRV.InputMapping4();
            // Fills the input before the call, so a throwing or null delegate stops the lookup
            // before any request is made.
            Service1_3bac94ebProxy.Invoke(Service1_3bac94eb);
            SRV.OutputMapping4 outputData = server.Call<ServiceLookup_PortTypeClient, ServiceLookup_PortType, SRV.OutputMapping4>(
                credential, authentication,
                (RenvadexService) => RenvadexService.Service(_authenticationInfo,
                    Service1_3bac94eb
                    ));
            return outputData;
        }
    }
    #endregion
}
