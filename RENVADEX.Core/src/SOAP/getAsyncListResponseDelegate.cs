/*
 * The signature for list calls: it takes a CallListWSDelegate with server, credentials, and Qual,
 * StartRecord and maxLimit strings.
 */
namespace RENVADEX.Core.SOAP
{
    public delegate T getAsyncListResponseDelegate<T>(CallListWSDelegate<T> CallWS, RENVADEXServer server, GetCredentialProxy credentialProxy, string Qual, string StartRecord, string maxLimit, bool CatchNoDatabaseEntryException = true) where T : class;
}
