/*
 * Turns each kind of request record into one SOAP operation on a RENVADEXServer, picking the
 * target by the proxy delegate type passed in. The DataConfig, DataString and SRM WorkInfo port
 * types get create or set calls, and SRM RequestInterface gets set and get calls. Every method
 * passes the caller's credential twice: once to server.Call, and once copied field by field into
 * an AuthenticationInfo that goes inside the operation's arguments. Nothing is stored between
 * calls, and the get method takes a plain ID instead of a proxy.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RENVADEX.Core.SOAP.Remedy.DATA;
using RENVADEX.Core.SOAP.Remedy.SRM;

namespace RENVADEX.Core.SOAP.Remedy
{
  /// <summary>
  /// Extension helpers on RENVADEXServer. Each builds a request record, lets the caller fill it through
  /// a proxy callback, sends it through server.Call signed in with the caller's credentials, and
  /// returns an ID or null.
  /// </summary>
  public static partial class RENVADEXServerSOAPExtension
  {
    /// <summary>
    /// The compiler picks among the DATASetAsync overloads by the proxy delegate type alone; this
    /// one sends an InputMapping11 to the DataConfig Create operation.
    /// </summary>
    public static async Task<string> DATASetAsync
      (
      this RENVADEXServer server,
      System.Net.NetworkCredential credential, string authentication,
      InputMapping11AsyncProxy Create_f0dd2acProxy
      )
    {
      #region Receive Output from the Proxy

      var Create_f0dd2ac = new InputMapping11();
      #endregion
      #region Call Web Service

      // This header object goes inside the SOAP arguments, separate from the credential handed to
      // server.Call, so both carry the same user name and password.
      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      // The proxy runs after the header is built and before the call, and the record is sent
      // exactly as the proxy leaves it; if the proxy throws, no request is made.
      await Create_f0dd2acProxy.Invoke(Create_f0dd2ac);

      // The generic arguments are the client class, the port type and the awaited result; the
      // lambda gets the service instance and returns the CreateAsync result to server.Call.
      var _CreateResponse = await server.Call<DataConfig_PortTypeClient, DataConfig_PortType, Task<DATA.CreateResponse2>>(credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_f0dd2ac));

      #endregion
      // Null-conditional access yields null when either the response or its inner CreateResponse
      // is missing, instead of throwing.
      return _CreateResponse?.CreateResponse?.Request_ID;
    }

    /// <summary>
    /// Sends an InputMapping31 to the DataConfig Set operation and returns the Request_ID found in
    /// the Set response.
    /// </summary>
    public static async Task<string> DATASetAsync
      (
      this RENVADEXServer server,
      System.Net.NetworkCredential credential, string authentication,
      InputMapping31AsyncProxy Set_bba70e00Proxy
      )
    {
      #region Receive Output from the Proxy

      var Set_bba70e00 = new InputMapping31();

      #endregion

      #region Call Web Service

      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      await Set_bba70e00Proxy.Invoke(Set_bba70e00);

      var _SetResponse = await server.Call<DataConfig_PortTypeClient, DataConfig_PortType, Task<DATA.SetResponse2>>(credential, authentication, async RenvadexService => await RenvadexService.SetAsync(_authenticationInfo, Set_bba70e00));

      #endregion
      return _SetResponse?.SetResponse?.Request_ID;
    }

    /// <summary>
    /// Sends an InputMapping12 to the DataString Create operation rather than DataConfig.
    /// </summary>
    public static async Task<string> DATASetAsync
      (
      this RENVADEXServer server,
      System.Net.NetworkCredential credential, string authentication,
      InputMapping12AsyncProxy Create_bad7be78Proxy
      )
    {
      #region Receive Output from the Proxy

      var Create_bad7be78 = new InputMapping12();
      #endregion
      #region Call Web Service

      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      await Create_bad7be78Proxy.Invoke(Create_bad7be78);

      // Same pattern as the DataConfig create call, but with the DataString client and a
      // CreateResponse3 result.
      var _CreateResponse = await server.Call<DataString_PortTypeClient, DataString_PortType, Task<DATA.CreateResponse3>>(credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_bad7be78));

      #endregion
      return _CreateResponse?.CreateResponse?.Request_ID;
    }

    /// <summary>
    /// Sends an InputMapping32 to the DataString Set operation.
    /// </summary>
    public static async Task<string> DATASetAsync
      (
      this RENVADEXServer server,
      System.Net.NetworkCredential credential, string authentication,
      InputMapping32AsyncProxy Set_535ff5b0Proxy
      )
    {
      #region Receive Output from the Proxy

      var Set_535ff5b0 = new InputMapping32();

      #endregion

      #region Call Web Service

      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      await Set_535ff5b0Proxy.Invoke(Set_535ff5b0);

      var _SetResponse = await server.Call<DataString_PortTypeClient, DataString_PortType, Task<DATA.SetResponse3>>(credential, authentication, async RenvadexService => await RenvadexService.SetAsync(_authenticationInfo, Set_535ff5b0));

      #endregion
      return _SetResponse?.SetResponse?.Request_ID;
    }

    /// <summary>
    /// Unlike the other setters, the proxy here fills only the nested WorkInfo part, and the outer
    /// InputMapping8 is built by this method.
    /// </summary>
    public static async Task<string> SRMSetAsync
      (
      this RENVADEXServer server,
      System.Net.NetworkCredential credential, string authentication,
      InputMapping8WorkInfoAsyncProxy WorkInfoProxy
      )
    {
      #region Receive Output from the Proxy

      var Create_60da1aa1 = new InputMapping8();
      // WorkInfo must exist before the proxy runs, because the proxy receives that object;
      // otherwise it would be handed null.
      Create_60da1aa1.WorkInfo = new InputMapping8WorkInfo();
      await WorkInfoProxy.Invoke(Create_60da1aa1.WorkInfo);

      #endregion

      #region Call Web Service

      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      var _CreateResponse = await server.Call<SRM_WorkInfo_PortTypeClient, SRM_WorkInfo_PortType, Task<SRM.CreateResponse>>(credential, authentication, async RenvadexService => await RenvadexService.CreateAsync(_authenticationInfo, Create_60da1aa1));

      #endregion
      // Returns the WorkInfoID of the created entry, read from CreateResponse1, rather than a
      // Request_ID.
      return _CreateResponse?.CreateResponse1?.WorkInfoID;
    }

    /// <summary>
    /// Looks up one request by ID on the SRM RequestInterface port and uses no proxy.
    /// </summary>
    public static async Task<Request> SRMGetAsync
      (
        this RENVADEXServer server,
        System.Net.NetworkCredential credential, string authentication,
        string Request_ID
        )
    {
      #region Call Web Service

      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      // The query record is built inline with only Request_ID set.
      var _GetResponse = await server.Call
        <SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, Task<SRM.GetResponse>>
        (credential, authentication, async RenvadexService =>
          await RenvadexService.GetAsync(
            _authenticationInfo,
            new SRM.InputMapping2 { Request_ID = Request_ID }));

      #endregion

      // Null when the response or its GetResponse1 is missing.
      return _GetResponse?.GetResponse1?.Request;
    }

    /// <summary>
    /// Sends a caller-filled SRM.InputMapping3 to the SRM RequestInterface Set operation.
    /// </summary>
    public static async Task<string> SRMSetAsync
      (
      this RENVADEXServer server,
      System.Net.NetworkCredential credential, string authentication,
      SRM.InputMapping3AsyncProxy Set_a9e2fa8dProxy
      )
    {
      #region Receive Output from the Proxy

      var Set_a9e2fa8d = new SRM.InputMapping3();

      #endregion

      #region Call Web Service

      var _authenticationInfo = new AuthenticationInfo();
      _authenticationInfo.userName = credential.UserName;
      _authenticationInfo.password = credential.Password;
      _authenticationInfo.authentication = authentication;

      await Set_a9e2fa8dProxy.Invoke(Set_a9e2fa8d);

      var _SetResponse = await server.Call
        <SRM_RequestInterface_PortTypeClient, SRM_RequestInterface_PortType, Task<SRM.SetResponse>>
        (credential, authentication, async RenvadexService => await RenvadexService.SetAsync(_authenticationInfo, Set_a9e2fa8d));

      #endregion
      // Reads Request_ID from SetResponse1 and yields null if either level is missing.
      return _SetResponse?.SetResponse1?.Request_ID;
    }
  }
}
