/*
 * Extension methods on RENVADEXServer that wrap SOAP port calls for XAML template lists, client
 * scripts, configuration records and text data records. Each operation comes in up to five shapes:
 * a private blocking worker, a public blocking wrapper, a dispatcher-and-callback form, a
 * task-based worker and a task-based wrapper. A worker takes a NetworkCredential and
 * authentication string, builds an AuthenticationInfo from them and runs exactly one port method
 * through server.Call. The wrappers take only a GetCredentialProxy and pass the matching worker to
 * BaseWS, which supplies the worker's credential arguments. The methods here keep no state of
 * their own, so each call stands alone.
 */
using Newtonsoft.Json;
using System;
using System.Dynamic;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using RENVADEX.Core.SOAP.Remedy.DATA;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region XamlTemplateList
        /// <summary>
        /// Callback form: passes the list worker, the dispatcher and both callbacks to
        /// BaseWS.GetAsync, which reports the result to responseCallback or errorCallback instead
        /// of returning it.
        /// </summary>
        public static void GetXamlTemplateListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<RENVADEX.Core.SOAP.Remedy.DATA.XamlTemplate[]> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            // The three query strings go through in the order Qualification, startRecord,
            // maxLimit, matching the three string type arguments. The trailing true is passed to
            // BaseWS unchanged.
            BaseWS.GetAsync<string, string, string, RENVADEX.Core.SOAP.Remedy.DATA.XamlTemplate[]>(sender, server, credentialProxy, GetXamlTemplateList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Task-based worker for the template list. Unlike the wrappers, it needs the caller to
        /// supply the credential and authentication string directly.
        /// </summary>
        public static async System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.XamlTemplate[]> GetXamlTemplateListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // The same AuthenticationInfo shape is sent with every operation in this class. It
            // copies UserName and Password from the credential and adds the authentication string
            // as given.
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The result type argument is a Task, so server.Call returns the port's pending task
            // and the await happens here. The null-conditional ?. turns a null response envelope
            // into a null array rather than an exception.
            return (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.xaml_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.xaml_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse7>>(credential, authentication, async (RenvadexService) =>
            {
                // Paging and filter values are sent as the caller gave them, with no parsing or
                // checks. For example, startRecord "0" and maxLimit "50" reach the server as those
                // two strings.
                return await RenvadexService.GetListAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping57 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetListResponse;
        }
        /// <summary>
        /// Task-based wrapper: hands the NetworkCredential overload above to BaseWS.GetResponse and
        /// awaits the task it returns.
        /// </summary>
        public static async System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.XamlTemplate[]> GetXamlTemplateListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            // The method group resolves to the overload that takes a NetworkCredential and
            // authentication string. That is the only overload shaped like a worker, since this
            // one takes a proxy instead.
            return await BaseWS.GetResponse<string, string, string, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.XamlTemplate[]>>(GetXamlTemplateListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion

        #region ClientScript
        /// <summary>
        /// Blocking worker for client scripts. It is private, so outside code reaches it only
        /// through the proxy-based wrapper and the callback form.
        /// </summary>
        private static DATA.ClientScript[] GetClientScriptList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            // Each call builds a fresh AuthenticationInfo, so a changed credential takes effect on
            // the next request.
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The blocking port GetList returns the ClientScript array itself, so no envelope has
            // to be unwrapped here, unlike in the task form below.
            return (server.Call<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.ClientScript_PortType, RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.GetList(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping58 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }));
        }
        /// <summary>
        /// Public blocking wrapper: BaseWS.GetResponse runs the private worker and returns its
        /// array.
        /// </summary>
        public static DATA.ClientScript[] GetClientScriptList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]>(GetClientScriptList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Callback form of the client-script list. The worker is the blocking GetClientScriptList,
        /// so the result arrives through responseCallback and nothing is returned.
        /// </summary>
        public static void GetClientScriptListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync<string, string, string, RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]>(sender, server, credentialProxy, GetClientScriptList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Task-based worker for client scripts. The port's async GetList wraps the array in a
        /// GetListResponse8 envelope.
        /// </summary>
        public static async System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]> GetClientScriptListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The awaited envelope is opened with ?.GetListResponse, so a null envelope yields
            // null.
            return (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.ClientScript_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse8>>(credential, authentication, async (RenvadexService) =>
            {
                // The same InputMapping58 shape as the blocking worker is used here, so both forms
                // send identical query fields.
                return await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping58 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetListResponse;
        }
        /// <summary>
        /// Task wrapper: resolves to the NetworkCredential overload above and awaits what
        /// BaseWS.GetResponse returns.
        /// </summary>
        public static async System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]> GetClientScriptListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript[]>>(GetClientScriptListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #region XMLConfig
        /// <summary>
        /// Blocking create worker for a configuration record. It returns the new record's
        /// Request_ID, or null when the port returns no output.
        /// </summary>
        private static string CreateConfig(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11Proxy Create1_566b0d20Proxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The request object is created here empty and then filled by the caller's proxy. This
            // lets callers set any fields without a long parameter list.
            var Create1_566b0d20 = new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping11();
            // The proxy must run before server.Call, because the lambda below sends this same
            // object. Fields the proxy leaves unset go out with their default values.
            Create1_566b0d20Proxy.Invoke(Create1_566b0d20);

            // The ?. on the OutputMapping11 result means a null response yields a null Request_ID
            // rather than an exception.
            return server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping11>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Create(_authenticationInfo, Create1_566b0d20);
            })?.Request_ID;
        }
        /// <summary>
        /// Blocking wrapper for config creation. It takes the non-async InputMapping11Proxy that
        /// the private worker expects.
        /// </summary>
        public static string CreateConfig(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping11Proxy Create1_566b0d20Proxy)
        {
            return BaseWS.GetResponse<InputMapping11Proxy, string>(CreateConfig, server, credentialProxy, Create1_566b0d20Proxy, true);
        }
        /// <summary>
        /// Callback form of config creation. The new Request_ID string is delivered to
        /// responseCallback.
        /// </summary>
        public static void CreateConfigAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<string> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, InputMapping11Proxy Create1_566b0d20Proxy)
        {
            BaseWS.GetAsync<InputMapping11Proxy, string>(sender, server, credentialProxy, CreateConfig, dispatcher, responseCallback, errorCallback, Create1_566b0d20Proxy, true);
        }
        /// <summary>
        /// The task-based create takes its own proxy type, so a proxy written for the blocking
        /// CreateConfig cannot be reused here.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> CreateConfigAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11AsyncProxy Create_f0dd2acProxy)
        {
            // Built before the proxy runs, so the proxy cannot change the authentication that is
            // sent.
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
        
            var Create_f0dd2ac = new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping11();
            // The proxy fills the InputMapping11 before any network call is made. Even if it is
            // asynchronous in name, it is invoked here without awaiting and must finish its work
            // synchronously.
            Create_f0dd2acProxy.Invoke(Create_f0dd2ac);
        
            // The async port returns a CreateResponse2 envelope. The result is unwrapped two
            // levels, CreateResponse then Request_ID, and a null at either level gives null.
            return  (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.CreateResponse2>>(credential, authentication,  async (RenvadexService) =>
            {
                return await RenvadexService.CreateAsync(_authenticationInfo, Create_f0dd2ac);
            }))?.CreateResponse?.Request_ID;
        }
        /// <summary>
        /// Task wrapper for config creation. The method group picks the overload taking a
        /// NetworkCredential and an InputMapping11AsyncProxy.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> CreateConfigAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping11AsyncProxy Create_f0dd2acProxy)
        {
            return await BaseWS.GetResponse<InputMapping11AsyncProxy, System.Threading.Tasks.Task<string>>(CreateConfigAsync, server, credentialProxy, Create_f0dd2acProxy, true);
        }

        /// <summary>
        /// Blocking worker that reads one configuration record by its Request_ID, usually the value
        /// returned by CreateConfig or SetConfig.
        /// </summary>
        private static OutputMapping2 GetConfig(RENVADEXServer server, NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // Returns the port's OutputMapping2 directly, with no envelope or null handling.
            // Whatever server.Call gives back is what the caller receives.
            return server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, OutputMapping2>(credential, authentication, (RenvadexService) =>
            {
                // Only Request_ID is set on the lookup input. The id string is passed through
                // without checking, so an empty id is sent as is.
                return RenvadexService.Get(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping2 { Request_ID = Request_ID });
            });
        }
        /// <summary>
        /// Public blocking wrapper: BaseWS.GetResponse runs the private GetConfig worker with the
        /// single Request_ID argument.
        /// </summary>
        public static OutputMapping2 GetConfig(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            return BaseWS.GetResponse<string, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping2>(GetConfig, server, credentialProxy, Request_ID, true);
        }
        /// <summary>
        /// Callback form of the config read. The OutputMapping2 is passed to responseCallback.
        /// </summary>
        public static void GetConfigAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping2> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, string Request_ID)
        {
            BaseWS.GetAsync<string, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping2>(sender, server, credentialProxy, GetConfig, dispatcher, responseCallback, errorCallback, Request_ID, true);
        }
        /// <summary>
        /// Task-based worker for the config read. The async port wraps the record in a GetResponse
        /// envelope.
        /// </summary>
        public static async System.Threading.Tasks.Task<OutputMapping2> GetConfigAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The awaited envelope is opened through its GetResponse1 member. A null envelope
            // yields a null record.
            return (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping2 { Request_ID = Request_ID });
            }))?.GetResponse1;
        }
        /// <summary>
        /// Task wrapper: resolves to the NetworkCredential overload of GetConfigAsync and awaits
        /// its result.
        /// </summary>
        public static async System.Threading.Tasks.Task<OutputMapping2> GetConfigAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            return await BaseWS.GetResponse<string, System.Threading.Tasks.Task<OutputMapping2>>(GetConfigAsync, server, credentialProxy, Request_ID, true);
        }

        /// <summary>
        /// Blocking update worker for a configuration record. It returns the Request_ID the port
        /// reports back, or null when no output arrives.
        /// </summary>
        private static string SetConfig(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping31Proxy Set1_20461e18Proxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // InputMapping31 is created empty and handed to the caller's proxy, so the fields to
            // update are chosen entirely by that delegate.
            var Set1_20461e18 = new InputMapping31();
            // This must happen before server.Call, because the lambda sends this exact object.
            Set1_20461e18Proxy.Invoke(Set1_20461e18);

            // The ?. on OutputMapping31 turns a null port result into a null Request_ID.
            return server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping31>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Set(_authenticationInfo, Set1_20461e18);
            })?.Request_ID;
        }
        /// <summary>
        /// Blocking wrapper for config updates. It takes the synchronous InputMapping31Proxy.
        /// </summary>
        public static string SetConfig(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping31Proxy Set1_20461e18Proxy)
        {
            return BaseWS.GetResponse<InputMapping31Proxy, string>(SetConfig, server, credentialProxy, Set1_20461e18Proxy, true);
        }
        /// <summary>
        /// Callback form of the config update. The returned Request_ID string goes to
        /// responseCallback.
        /// </summary>
        public static void SetConfigAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<string> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, InputMapping31Proxy Set1_20461e18Proxy)
        {
            BaseWS.GetAsync<InputMapping31Proxy, string>(sender, server, credentialProxy, SetConfig, dispatcher, responseCallback, errorCallback, Set1_20461e18Proxy, true);
        }
        /// <summary>
        /// Task-based update worker. It takes an InputMapping31AsyncProxy, a delegate type distinct
        /// from the blocking form's proxy.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> SetConfigAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping31AsyncProxy Set_bba70e00Proxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };
            
            var Set_bba70e00 = new InputMapping31();
            // The proxy is invoked without awaiting, so it must populate the request object before
            // it returns.
            Set_bba70e00Proxy.Invoke(Set_bba70e00);
            
            // The SetResponse2 envelope is unwrapped two levels, SetResponse then Request_ID. Null
            // at either level yields null.
            return  (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.SetResponse2>>(credential, authentication,  async (RenvadexService) =>
            {
                return  await  RenvadexService.SetAsync(_authenticationInfo, Set_bba70e00);
            }))?.SetResponse?.Request_ID;
        }
        /// <summary>
        /// Task wrapper for updates. It picks the NetworkCredential overload that takes an
        /// InputMapping31AsyncProxy.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> SetConfigAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping31AsyncProxy Set_bba70e00Proxy)
        {
            return  await BaseWS.GetResponse<InputMapping31AsyncProxy, System.Threading.Tasks.Task<string>>(SetConfigAsync, server, credentialProxy, Set_bba70e00Proxy, true);
        }

        /// <summary>
        /// Blocking worker that lists configuration records matching a qualification, a window of
        /// results chosen by startRecord and maxLimit.
        /// </summary>
        private static OutputMapping5GetListValues[] GetConfigList(RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The blocking port returns the OutputMapping5GetListValues array directly, so no
            // envelope has to be unwrapped.
            return server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping5GetListValues[]>(credential, authentication, (RenvadexService) =>
            {
                // Query strings are copied into InputMapping59 unchanged, in the same way as the
                // other list calls.
                return RenvadexService.GetList(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping59 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            });
        }
        /// <summary>
        /// Public blocking wrapper: the three strings reach the private worker in the order
        /// Qualification, startRecord, maxLimit.
        /// </summary>
        public static OutputMapping5GetListValues[] GetConfigList(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return BaseWS.GetResponse<string, string, string, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping5GetListValues[]>(GetConfigList, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Callback form of the config list. The array goes to responseCallback.
        /// </summary>
        public static void GetConfigListAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping5GetListValues[]> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, string Qualification, string startRecord, string maxLimit)
        {
            BaseWS.GetAsync<string, string, string, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping5GetListValues[]>(sender, server, credentialProxy, GetConfigList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit, true);
        }
        /// <summary>
        /// Task-based config list worker. The async port wraps the array in GetListResponse9.
        /// </summary>
        public static async System.Threading.Tasks.Task<OutputMapping5GetListValues[]> GetConfigListAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Qualification, string startRecord, string maxLimit)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // ?.GetListResponse unwraps the envelope, and a null envelope yields null.
            return (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataConfig_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetListResponse9>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetListAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping59 { Qualification = Qualification, startRecord = startRecord, maxLimit = maxLimit });
            }))?.GetListResponse;
        }
        /// <summary>
        /// Task wrapper: resolves to the NetworkCredential overload of GetConfigListAsync.
        /// </summary>
        public static async System.Threading.Tasks.Task<OutputMapping5GetListValues[]> GetConfigListAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Qualification, string startRecord, string maxLimit)
        {
            return await BaseWS.GetResponse<string, string, string, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping5GetListValues[]>>(GetConfigListAsync, server, credentialProxy, Qualification, startRecord, maxLimit, true);
        }
        #endregion
        #region DataString
        /// <summary>
        /// Blocking create worker for a text data record. It returns the new Request_ID, or null if
        /// the port returns no output.
        /// </summary>
        private static string CreateDataString(RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping12Proxy Create1_c46e6615Proxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The request starts empty and the proxy fills it, as with config creation.
            var Create1_c46e6615 = new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping12();
            // This must precede server.Call, because the lambda sends this object as filled.
            Create1_c46e6615Proxy.Invoke(Create1_c46e6615);

            // The port is the DataString client, not DataConfig. The ?. on OutputMapping12 gives
            // null instead of an exception when there is no output.
            return server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortType, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping12>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Create(_authenticationInfo, Create1_c46e6615);
            })?.Request_ID;
        }
        /// <summary>
        /// Blocking wrapper for text creation. It takes the synchronous InputMapping12Proxy.
        /// </summary>
        public static string CreateDataString(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping12Proxy Create1_c46e6615Proxy)
        {
            return BaseWS.GetResponse<InputMapping12Proxy, string>(CreateDataString, server, credentialProxy, Create1_c46e6615Proxy, true);
        }
        /// <summary>
        /// Callback form of text creation. The new Request_ID string is delivered to
        /// responseCallback.
        /// </summary>
        public static void CreateDataStringAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<string> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, InputMapping12Proxy Create1_c46e6615Proxy)
        {
            BaseWS.GetAsync<InputMapping12Proxy, string>(sender, server, credentialProxy, CreateDataString, dispatcher, responseCallback, errorCallback, Create1_c46e6615Proxy, true);
        }

        /// <summary>
        /// Task-based create for text data; it takes its own proxy type, unlike the blocking form.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> CreateDataStringAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping12AsyncProxy Create_bad7be78Proxy)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            var Create_bad7be78 = new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping12();
            // Invoked without awaiting, so the request must be fully set when the proxy returns.
            Create_bad7be78Proxy.Invoke(Create_bad7be78);

            // The CreateResponse3 envelope is unwrapped two levels, CreateResponse then
            // Request_ID. Null at either level gives null.
            return (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.CreateResponse3>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.CreateAsync(_authenticationInfo, Create_bad7be78);
            }))?.CreateResponse?.Request_ID;
        }
        /// <summary>
        /// Task wrapper for text creation. It picks the NetworkCredential overload that takes an
        /// InputMapping12AsyncProxy.
        /// </summary>
        public static async System.Threading.Tasks.Task<string> CreateDataStringAsync(this RENVADEXServer server, GetCredentialProxy credentialProxy, InputMapping12AsyncProxy Create_bad7be78Proxy)
        {
            return await BaseWS.GetResponse<InputMapping12AsyncProxy, System.Threading.Tasks.Task<string>>(CreateDataStringAsync, server, credentialProxy, Create_bad7be78Proxy, true);
        }

        /// <summary>
        /// Blocking worker that reads one text data record by Request_ID.
        /// </summary>
        private static OutputMapping21 GetDataString(RENVADEXServer server, NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The OutputMapping21 from the DataString port is returned as is, with no null
            // handling.
            return server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortType, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping21>(credential, authentication, (RenvadexService) =>
            {
                return RenvadexService.Get(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping21 { Request_ID = Request_ID });
            });
        }
        /// <summary>
        /// Public blocking wrapper: BaseWS.GetResponse runs GetDataString with the single
        /// Request_ID argument.
        /// </summary>
        public static OutputMapping21 GetDataString(this RENVADEXServer server, GetCredentialProxy credentialProxy, string Request_ID)
        {
            return BaseWS.GetResponse<string, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping21>(GetDataString, server, credentialProxy, Request_ID, true);
        }
        /// <summary>
        /// Callback form of the text read. The OutputMapping21 is passed to responseCallback.
        /// </summary>
        public static void GetDataStringAsync(this RENVADEXServer server, object sender, GetCredentialProxy credentialProxy, System.Windows.Threading.Dispatcher dispatcher, RENVADEX.Core.SOAP.ResponseCallback<RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping21> responseCallback, RENVADEX.Core.SOAP.ErrorCallback errorCallback, string Request_ID)
        {
            BaseWS.GetAsync<string, RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping21>(sender, server, credentialProxy, GetDataString, dispatcher, responseCallback, errorCallback, Request_ID, true);
        }
        /// <summary>
        /// Task-based worker for the text read. The async port wraps the record in a GetResponse1
        /// envelope.
        /// </summary>
        public static async System.Threading.Tasks.Task<OutputMapping21> GetDataStringAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, string Request_ID)
        {
            var _authenticationInfo = new AuthenticationInfo { userName = credential.UserName, password = credential.Password, authentication = authentication };

            // The awaited envelope is opened through its GetResponse member, and a null envelope
            // yields a null record.
            return (await server.Call<RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortTypeClient, RENVADEX.Core.SOAP.Remedy.DATA.DataString_PortType, System.Threading.Tasks.Task<RENVADEX.Core.SOAP.Remedy.DATA.GetResponse1>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.GetAsync(_authenticationInfo, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping21 { Request_ID = Request_ID });
            }))?.GetResponse;
        }
        #endregion
    }
}
