/*
 * Contract that a server backend implements so the rest of the program can work with any backend
 * through the same calls. Its members cover URI building, WCF binding and endpoint setup,
 * initialization and license checks, metadata lookups such as enums, properties, providers,
 * templates, scripts, fields and sort items, and building and then running queries. Most calls
 * take the RENVADEXServer together with a GetCredentialProxy, through which the implementation
 * obtains credentials.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading.Tasks;

using RENVADEX.Core.DORVIMEX.AR;
using RENVADEX.Core.SOAP;

namespace RENVADEX.Core
{
    public interface IServiceProvider
    {
        string GetURIRoot(string Protocol, string URL);
        string GetURI(string Protocol, string URL, string ServerName, string WebServiceName);
        string GetWsdlURI(string Protocol, string URL, string ServerName, string WebServiceName);
        /// <summary>
        /// getHandle is passed as a function, so the native handle is obtained only when the
        /// implementation invokes it.
        /// </summary>
        SessionCredentials GetSessionCredentials(Func<nint> getHandle, RENVADEXServer server, NetworkCredential credentials);
        string NewLine { get; }
        void InitBasicHttpBinding(RENVADEXServer server, BasicHttpBinding basicHttpBinding);
        void InitService(RENVADEXServer server, NetworkCredential credential, ServiceEndpoint endpoint);
        void PreFetch(RENVADEXServer server, GetCredentialProxy credentialProxy);
        void InitCheck(RENVADEXServer server, GetCredentialProxy credentialProxy);
        System.Threading.Tasks.Task InitCheckAsync(RENVADEXServer server, GetCredentialProxy credentialProxy);
        void UpdateApplicationProfile(RENVADEXServer server, GetCredentialProxy credentialProxy);
        void ValidateServerLicense(RENVADEXServer server, GetCredentialProxy credentialProxy, Type interfaceType);
        void RegisterUser(RENVADEXServer server, GetCredentialProxy credentialProxy, string userEmail, string userName);
        /// <summary>
        /// The two overloads look up enum values either by data source name or by form name and
        /// field id; labels is a dictionary keyed by int in both.
        /// </summary>
        RenvadexEnum[] GetEnumValues(RENVADEXServer server, GetCredentialProxy credentialProxy, string dataSourceName, Dictionary<int, string> labels);
        RenvadexEnum[] GetEnumValues(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, int fieldId, Dictionary<int, string> labels);
        RenvadexProperty[] GetProperties(RENVADEXServer server, GetCredentialProxy credentialProxy, string viewName, string ticketType);
        IEnumerable<KeyValuePair<string, RenvadexProvider>> GetDataProviders(RENVADEXServer server, GetCredentialProxy credentialProxy,
            string[] ProviderNames = null);
        Task<RenvadexProvider> GetDataProvider(RENVADEXServer server, GetCredentialProxy credentialProxy,
            string formName, string contentType, bool? isGlobal);

        IEnumerable<KeyValuePair<string, XamlTemplate>> GetXamlTemplates(RENVADEXServer server, GetCredentialProxy credentialProxy);
        ClientScript[] GetClientScrips(RENVADEXServer server, GetCredentialProxy credentialProxy, string viewName, string ticketType);
        /// <summary>
        /// The two non-generic Build overloads return a string, built from a form and expression or
        /// from an IQuery; the generic overload returns a RenvadexQuery&lt;T&gt; whose startRecord
        /// defaults to 0.
        /// </summary>
        Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string expression);
        Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, IQuery query);
        Task<RenvadexQuery<T>> Build<T>(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string name, string expression, int startRecord = 0) where T : QueryViewBase<T>;
        /// <summary>
        /// Takes a RenvadexQuery&lt;T&gt; of the kind Build&lt;T&gt; returns, plus an ICoreProvider
        /// and ItemFactory, which maps a RenvadexProvider and a raw object to an IID; the result is
        /// a sequence of IID.
        /// </summary>
        Task<IEnumerable<IID>> ExecQueryAsync<T>(
            RENVADEXServer server,
            GetCredentialProxy credentialProxy,
            RenvadexQuery<T> query,
            ICoreProvider provider,
            Func<RenvadexProvider, object, IID> ItemFactory
        ) where T : QueryViewBase<T>;
        IEnumerable<StatusGroup> GetStatusGroups();
        Task<QuickSearchExpression.FieldMatch[]> GetFieldsAsync(RENVADEXServer server, GetCredentialProxy credentialProxy, string form);
        List<SearchMenuItem> SearchMenuItems(Action publishedCallback);
        Task<SortItem[]> GetSortItems(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, string contentType);
    }
}
