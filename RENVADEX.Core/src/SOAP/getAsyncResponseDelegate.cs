/*
 * Signatures for single-record calls. Each form takes a CallWSDelegate of matching arity, a
 * server, a credential proxy and the call's arguments, and returns a reference-type result.
 */
namespace RENVADEX.Core.SOAP
{
    /// <summary>
    /// This form takes a string ID. CatchNoDatabaseEntryException is optional and defaults to true
    /// in all five forms.
    /// </summary>
    public delegate T getAsyncResponseDelegate<T>(CallWSDelegate<T> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, string ID, bool CatchNoDatabaseEntryException = true) where T : class;
    /// <summary>
    /// These forms pass one to four typed arguments in place of the string ID. The class constraint
    /// on TResult lets them return null.
    /// </summary>
    public delegate TResult getAsyncResponseDelegate<T1, TResult>(CallWSDelegate<T1, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, bool CatchNoDatabaseEntryException = true) where TResult : class;
    public delegate TResult getAsyncResponseDelegate<T1, T2, TResult>(CallWSDelegate<T1, T2, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, T2 arg2, bool CatchNoDatabaseEntryException = true) where TResult : class;
    public delegate TResult getAsyncResponseDelegate<T1, T2, T3, TResult>(CallWSDelegate<T1, T2, T3, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, T2 arg2, T3 arg3, bool CatchNoDatabaseEntryException = true) where TResult : class;
    public delegate TResult getAsyncResponseDelegate<T1, T2, T3, T4, TResult>(CallWSDelegate<T1, T2, T3, T4, TResult> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool CatchNoDatabaseEntryException = true) where TResult : class;
}
