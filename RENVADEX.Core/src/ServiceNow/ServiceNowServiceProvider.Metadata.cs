/*
 * Answers the client-metadata calls for a ServiceNow server. PreFetch is the only method that does
 * any work; the rest return null, an empty collection, a completed task with a null result, or
 * nothing. PreFetch calls InitCheck on every call. It fetches the XAML templates only while the
 * server's IsPreLoaded flag is unset, so later calls skip the fetch.
 */
using RENVADEX.Core.SOAP;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RENVADEX.Core.ServiceNow
{
    /// <summary>
    /// ServiceNow keeps none of the client metadata the AR server's integration pack defines: no
    /// menu sources, data providers, status groups, search menu or user registry.
    /// </summary>
    internal partial class ServiceNowServiceProvider
    {
        public void PreFetch(RENVADEXServer server, GetCredentialProxy credentialProxy)
        {
            InitCheck(server, credentialProxy);
            // IsPreLoaded is set only after GetXamlTemplates returns. If that call throws, the
            // flag stays unset and the next PreFetch tries again.
            if (!server.IsPreLoaded)
            {
                server.GetXamlTemplates(credentialProxy);
                server.IsPreLoaded = true;
            }
        }

        public void RegisterUser(RENVADEXServer server, GetCredentialProxy credentialProxy, string userEmail, string userName)
        {
        }

        /// <summary>
        /// Both overloads return null rather than an empty array, so callers must check for null.
        /// </summary>
        public RenvadexEnum[] GetEnumValues(RENVADEXServer server, GetCredentialProxy credentialProxy, string dataSourceName, Dictionary<int, string> labels)
        {
            return null;
        }

        public RenvadexEnum[] GetEnumValues(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, int fieldId, Dictionary<int, string> labels)
        {
            return null;
        }

        public IEnumerable<KeyValuePair<string, RenvadexProvider>> GetDataProviders(RENVADEXServer server, GetCredentialProxy credentialProxy, string[] ProviderNames)
        {
            return null;
        }

        public Task<RenvadexProvider> GetDataProvider(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, string contentType, bool? isGlobal)
        {
            return System.Threading.Tasks.Task.FromResult<RenvadexProvider>(null);
        }

        public IEnumerable<StatusGroup> GetStatusGroups()
        {
            return new StatusGroup[0];
        }

        /// <summary>
        /// publishedCallback is never invoked.
        /// </summary>
        public List<SearchMenuItem> SearchMenuItems(Action publishedCallback)
        {
            return new List<SearchMenuItem>();
        }
    }
}
