/*
 * Sends create and update requests for work log entries, requests, providers and configuration
 * data to a SOAP service reached through a RENVADEXServer. Each extension method follows one
 * pattern. It makes an empty input object, builds an AuthenticationInfo from the credential and
 * authentication string, and awaits the caller's proxy with that input. It then passes server.Call
 * a lambda that invokes the matching operation on the chosen port client. Only an identifier read
 * from the response is returned to the caller.
 */
using HtmlAgilityPack;
using RENVADEX.Core.CMDB;
using RENVADEX.Core.Extensions;
using RENVADEX.Core.SOAP.Remedy.DATA;
using RENVADEX.Core.SOAP.Remedy.WOI;
using RENVADEX.Shared.Extensions;
using RENVADEX.Shared.Http;
using RENVADEX.Shared.Model;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Services.Protocols;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        #region Дополнительные функции
        /// <summary>
        /// Выполняет с сервера SOAP запрос создания записи журнала
        /// </summary>
        public static async Task<string> CreateWorkInfoAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping7WorkInfoAsyncProxy WorkInfoProxy)
        {
            // The input starts empty; whatever it holds when sent comes from the proxy invoked
            // below.
            InputMapping7WorkInfo input = new InputMapping7WorkInfo();
            // Credentials are used twice: inside this AuthenticationInfo for the operation itself
            // and as the credential argument to server.Call. A null credential throws here, before
            // the proxy runs.
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };

            // The proxy is awaited before the request is made, so anything it sets on input is in
            // place when the lambda sends it; the lambda captures the same input and
            // _authenticationInfo objects.
            await WorkInfoProxy.Invoke(input);

            // The generic arguments choose the WorkInfo port client, its interface and the awaited
            // response type. The null-conditional chain yields null instead of throwing when Call
            // returns null or the response body is missing; otherwise the new Work_Log_ID is
            // returned.
            return (await server.Call<WOI_WorkInfo_PortTypeClient, WOI_WorkInfo_PortType, Task<CreateWorkInfoResponse>>(credential, authentication, async RenvadexService => await RenvadexService.CreateWorkInfoAsync(_authenticationInfo, new InputMapping71() { WorkInfo = input })))?.CreateWorkInfoResponse1?.Work_Log_ID;
        }

        /// <summary>
        /// Выполняет с сервера SOAP запрос перезаписи записи журнала
        /// </summary>
        public static async Task<string> SetWorkInfoAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping9UpdateWorkInfoAsyncProxy UpdateWorkInfoProxy)
        {
            InputMapping9UpdateWorkInfo input = new InputMapping9UpdateWorkInfo();
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };
            await UpdateWorkInfoProxy.Invoke(input);
            
            // Both work log methods wrap the filled input in an outer mapping object before
            // sending, unlike the request and provider methods. Here the result is the InstanceId
            // from SetWorkInfoResponse1, or null as in creation.
            return (await server.Call<WOI_WorkInfo_PortTypeClient, WOI_WorkInfo_PortType, Task<SetWorkInfoResponse>>(credential, authentication, async RenvadexService => await RenvadexService.SetWorkInfoAsync(_authenticationInfo, new InputMapping9() { UpdateWorkInfo = input })))?.SetWorkInfoResponse1?.InstanceId;
        }

        /// <summary>
        /// Выполняет с сервера SOAP запрос создания заявки
        /// </summary>
        public static async Task<string> CreateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, DATA.InputMapping1AsyncProxy Create_20f930f2Proxy)
        {
            // This CreateAsync and two other overloads share every parameter but the proxy, so the
            // proxy's type alone selects the overload; a DATA.InputMapping1AsyncProxy reaches the
            // UserRegistry port.
            DATA.InputMapping1 Create_20f930f2 = new DATA.InputMapping1();
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };

            await Create_20f930f2Proxy.Invoke(Create_20f930f2);

            // The filled input is sent as is, without a wrapper, and the Request_ID from the
            // CreateResponse1 body is returned.
            return (await server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, Task<DATA.CreateResponse>>(credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_20f930f2)))?.CreateResponse1?.Request_ID;
        }

        /// <summary>
        /// Выполняет с сервера SOAP запрос измения заявки
        /// </summary>
        public static async Task<string> SetAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping3AsyncProxy Set_cac37a83Proxy)
        {
            // Changes to a request go through the same UserRegistry port used for creation, with
            // the proxy filling an InputMapping3.
            InputMapping3 Set_cac37a83 = new InputMapping3();
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };

            await Set_cac37a83Proxy.Invoke(Set_cac37a83);

            return (await server.Call<UserRegistry_PortTypeClient, UserRegistry_PortType, Task<SetResponse>>(credential, authentication, async RenvadexService => await RenvadexService.SetAsync(_authenticationInfo, Set_cac37a83)))?.SetResponse1?.Request_ID;
        }

        /// <summary>
        /// Выполняет с сервера SOAP запрос создания поставщика
        /// </summary>
        public static async Task<string> CreateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping62AsyncProxy Create_bb68c0cProxy)
        {
            // Provider creation uses the Providers port; its response type CreateResponse1 exposes
            // the body as CreateResponse, the reverse of the naming in the request creation above.
            InputMapping62 Create_bb68c0c = new InputMapping62();
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };

            await Create_bb68c0cProxy.Invoke(Create_bb68c0c);

            return (await server.Call<Providers_PortTypeClient, Providers_PortType, Task<CreateResponse1>>(credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_bb68c0c)))?.CreateResponse?.Request_ID;
        }

        /// <summary>
        /// Выполняет с сервера SOAP запрос изменения поставщика
        /// </summary>
        public static async Task<string> SetAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, DATA.InputMapping7AsyncProxy Set_5f4dc5c3Proxy)
        {
            DATA.InputMapping7 Set_5f4dc5c3 = new DATA.InputMapping7();
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };

            await Set_5f4dc5c3Proxy.Invoke(Set_5f4dc5c3);

            // Provider changes reuse the Providers port; the Request_ID is read from the
            // SetResponse body of SetResponse1, or null when that is absent.
            return (await server.Call<Providers_PortTypeClient, Providers_PortType, Task<SetResponse1>>(credential, authentication, async RenvadexService => await RenvadexService.SetAsync(_authenticationInfo, Set_5f4dc5c3)))?.SetResponse?.Request_ID;
        }

        /// <summary>
        /// Выполняет с сервера SOAP запрос создания данных конфигурации
        /// </summary>
        public static async Task<string> CreateAsync(this RENVADEXServer server, NetworkCredential credential, string authentication, InputMapping11AsyncProxy Create_f0dd2acProxy)
        {
            // Configuration data is created through the DataConfig port.
            InputMapping11 Create_f0dd2ac = new InputMapping11();
            AuthenticationInfo _authenticationInfo = new AuthenticationInfo()
            {
                userName = credential.UserName, password = credential.Password, authentication = authentication
            };

            // As in each method here, the proxy runs before server.Call, so an exception from it
            // ends the method before any request is sent.
            await Create_f0dd2acProxy.Invoke(Create_f0dd2ac);

            // Returns the Request_ID from the CreateResponse body of CreateResponse2, or null when
            // that body is missing.
            return (await server.Call<DataConfig_PortTypeClient, DataConfig_PortType, Task<CreateResponse2>>(credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_f0dd2ac))).CreateResponse?.Request_ID;
        }
        #endregion
    }
}
