using System;
using System.Net;

namespace RENVADEX.Core.DORVIMEX.AR
{
    /// <summary>
    /// Single sign-on in front of the AR server's web tier. A server uses it when its root page
    /// redirects to an "/rsso/" sign-in page; the session then rides on the cookies that sign-in
    /// leaves in the server's cookie container.
    /// </summary>
    internal static class RSSO
    {
        public static SessionCredentials DoAuthentication(Func<IntPtr> getHandle, RENVADEXServer server, NetworkCredential credentials)
        {
            var uri = new Uri(server.GetURIRoot());
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.CookieContainer = server.CookieContainer;
                request.AllowAutoRedirect = true;
                using (var response = request.GetResponse())
                {
                    if (response.ResponseUri.AbsolutePath.IndexOf("/rsso/", StringComparison.OrdinalIgnoreCase) < 0)
                        throw new InvalidAuthenticationTypeException();
                }
            }
            catch (WebException ex)
            {
                throw new InvalidAuthenticationTypeException(ex.Message, ex);
            }

            if (credentials == null) throw new AuthenticationFailedException();
            return new SessionCredentials(uri, AuthenticationTypes.RSSO, credentials) { IsWebAuthentication = true };
        }
    }
}
