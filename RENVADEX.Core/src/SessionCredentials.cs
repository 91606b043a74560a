/*
 * Carries what a session needs to connect: the server Uri, the authentication type, network
 * credentials and an optional token. The constructors only assign properties, and every property
 * stays settable afterwards.
 */
using System;
using System.ServiceModel;

namespace RENVADEX.Core
{
    public class SessionCredentials
    {
        public Uri         Uri                     { get; set; }
        public AuthenticationTypes AuthenticationType      { get; set; }
        public System.Net.NetworkCredential Credentials { get; set; }
        public string      Token                   { get; set; }
        public bool        IsWebAuthentication     { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public SessionCredentials()
        {
        }

        /// <summary>
        /// Constructor for NTLM integration
        /// </summary>
        public SessionCredentials(Uri uri, AuthenticationTypes authenticationType, System.Net.NetworkCredential credentials)
        {
            // Token stays null here, and no argument is checked.
            Uri = uri;
            AuthenticationType = authenticationType;
            Credentials = credentials;
        }

        /// <summary>
        /// Constructor for webServices integration
        /// </summary>
        public SessionCredentials(Uri uri, AuthenticationTypes authenticationType, System.Net.NetworkCredential credentials, string token)
        {
            Uri = uri;
            AuthenticationType = authenticationType;
            Credentials = credentials;
            // IsWebAuthentication is set by neither constructor, so it stays false until assigned.
            Token = token;
        }
    }
}
