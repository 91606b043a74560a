/*
 * Async wrappers over the SRM request SOAP interface: each copies the credential and
 * authentication string into an AuthenticationInfo, runs one SOAP call through server.Call, and
 * unwraps the response with null-conditional access, so a null response or a null inner part
 * yields null instead of throwing.
 */
using RENVADEX.Core.SOAP.Remedy.SRM;
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace RENVADEX.Core.SOAP.Remedy
{
    public static partial class RENVADEXServerSOAPExtension
    {
        public static async Task<string> RequestSetAsync(NetworkCredential credential, string authentication, InputMapping3AsyncProxy Set_a9e2fa8dProxy, RENVADEXServer server)
        {
            // The same credential goes both to server.Call and inside the AuthenticationInfo sent
            // with the request.
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            InputMapping3 Set_a9e2fa8d = new InputMapping3();
            // The caller's proxy fills the empty InputMapping3, and awaiting it means the mapping
            // is complete before SetAsync sends it.
            await Set_a9e2fa8dProxy.Invoke(Set_a9e2fa8d);

            // Returns the Request_ID from the Set response, or null when the response or
            // SetResponse1 is null.
            return (await server.Call<SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, Task<SetResponse>>(credential, authentication, async (RenvadexService) =>
            {
                return await RenvadexService.SetAsync(_authenticationInfo, Set_a9e2fa8d);
            }))?.SetResponse1?.Request_ID;
        }

        public static async Task<RequestLight> GetLastModifyDateAsync(string Request_ID, NetworkCredential credential, string authentication, RENVADEXServer server)
        {
            var _authenticationInfo = new AuthenticationInfo();
            _authenticationInfo.userName = credential.UserName;
            _authenticationInfo.password = credential.Password;
            _authenticationInfo.authentication = authentication;

            return (await server.Call<SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, Task<GetLastModifyDateResponse>>(credential, authentication, async (RenvadexService) =>
            {
                // Only Request_ID is set on the input; the result is the response's BaseRequest,
                // or null if any level is missing.
                return (await RenvadexService.GetLastModifyDateAsync(_authenticationInfo, new InputMapping61
                {
                    Request_ID = Request_ID
                }));
            }))?.GetLastModifyDateResponse1?.BaseRequest;
        }


    }
}
