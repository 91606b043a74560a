/*
 * Delegate types for calling web services and passing credentials, plus the handlers for entering
 * and leaving the idle state.
 */
using System;
using System.Net;

namespace RENVADEX.Core.SOAP
{
    /// <summary>
    /// Every CallWSDelegate form receives the server, a NetworkCredential and an authentication
    /// string; this form then takes a string ID, and the others take one to four typed arguments.
    /// </summary>
    public delegate TResult CallWSDelegate<TResult>(RENVADEXServer server, NetworkCredential Credential, string authentication, string ID);
    public delegate TResult CallWSDelegate<in T1, out TResult>(RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1);
    public delegate TResult CallWSDelegate<in T1, in T2, out TResult>(RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1, T2 arg2);
    public delegate TResult CallWSDelegate<in T1, in T2, in T3, out TResult>(RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1, T2 arg2, T3 arg3);
    public delegate TResult CallWSDelegate<in T1, in T2, in T3, in T4, out TResult>(RENVADEXServer server, NetworkCredential Credential, string authentication, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
}

namespace RENVADEX.Core
{
#nullable enable
    public delegate void OnEnterIdleStateHandler(object sender, IdleEventArgs e);
    public delegate void OnExitIdleStateHandler(object sender, IdleEventArgs e);
#nullable restore
}

namespace RENVADEX.Core.SOAP
{
    public delegate void CredentialDelegate(NetworkCredential Credential, string authentication);
    /// <summary>
    /// GetCredentialProxy inverts the flow: the caller supplies a CredentialDelegate, which the
    /// proxy's implementer invokes with the credential and the authentication string.
    /// </summary>
    public delegate void GetCredentialProxy(CredentialDelegate _CredentialDelegate);
    public delegate void ErrorCallback(object sender, Exception ex);

    /// <summary>
    /// StartRecord and maxLimit are typed as strings, so paging values are passed as text.
    /// </summary>
    public delegate TResult CallListWSDelegate<TResult>(RENVADEXServer server, NetworkCredential Credential,
        string authentication, string Qual, string StartRecord, string maxLimit);
}
