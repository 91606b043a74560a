/*
 * Holds one ticketing server's kept settings as a configuration element, plus the session state
 * built on them, and routes most work through a service provider chosen by ServerType. Web service
 * calls go through Connect, which validates the licence, builds a SOAP binding and endpoint from
 * Protocol, URL and ServerName, and hands back an unopened client that Call, CallAsync or Complete
 * then close or abort. Lookups such as enum values, data providers and templates pass through a
 * lazily loaded disk cache, one file per server GUID. Record IDs in text are matched against the
 * patterns of the record classes made in the constructor, tried in a fixed order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;

using RENVADEX.Core.ServiceNow;
using RENVADEX.Core.SOAP;
using static RENVADEX.Core.QuickSearchExpression;

namespace RENVADEX.Core
{
    /// <summary>
    /// With READ_ONLY, GetRecord both looks up and stores found records in the server's record map;
    /// with NONE it always matches afresh.
    /// </summary>
    public enum RecordCacheOption { NONE, READ_ONLY }

    /// <summary>
    /// One configured ticketing server. The attributes below are kept in the settings file; the
    /// rest lives for the session only.
    /// </summary>
    public partial class RENVADEXServer : ConfigurationElement, ICollectionElement
    {
        /// <summary>
        /// A new element gets a new GUID as its key. Each record class receives this server so it
        /// can read its pattern and the current user from here, which is why CurrentUser is set
        /// before them.
        /// </summary>
        public RENVADEXServer()
        {
            GUID = Guid.NewGuid().ToString();
            CurrentUser = new RENVADEXUser();
            Incident = new Incident(this);
            Change = new Change(this);
            Problem = new Problem(this);
            KnownError = new KnownError(this);
            Task = new Task(this);
            Workorder = new Workorder(this);
            ServiceRequest = new ServiceRequest(this);
            Vendor = new Vendor(this);
            CI = new CI(this);
        }

        /// <summary>
        /// The GUID, not the name, keys the element in its collection, so two servers with the same
        /// name stay distinct.
        /// </summary>
        public string GetElementKey() => GUID;

        public override string ToString() => Name;

        #region Connection

        [ConfigurationProperty("GUID", IsKey = true, IsRequired = true)]
        public string GUID { get => (string)this["GUID"]; set => this["GUID"] = value; }

        [ConfigurationProperty("Name", DefaultValue = null)]
        public string Name { get => (string)this["Name"]; set => this["Name"] = value; }

        [ConfigurationProperty("URL", DefaultValue = null)]
        public string URL { get => (string)this["URL"]; set => this["URL"] = value; }

        [ConfigurationProperty("Protocol", DefaultValue = "https")]
        public string Protocol { get => (string)this["Protocol"]; set => this["Protocol"] = value; }

        [ConfigurationProperty("ServerName", DefaultValue = null)]
        public string ServerName { get => (string)this["ServerName"]; set => this["ServerName"] = value; }

        [ConfigurationProperty("ServerType", DefaultValue = ServerTypes.DORVIMEXRemedy)]
        public ServerTypes ServerType
        {
            get => (ServerTypes)this["ServerType"];
            // The provider depends on the server type, so it is dropped here and rebuilt for the
            // new type on the next read of ServiceProvider.
            set { this["ServerType"] = value; _ServiceProvider = null; }
        }

        [ConfigurationProperty("AuthenticationType", DefaultValue = AuthenticationTypes.Unknown)]
        public AuthenticationTypes AuthenticationType { get => (AuthenticationTypes)this["AuthenticationType"]; set => this["AuthenticationType"] = value; }

        [ConfigurationProperty("LoginID", DefaultValue = null)]
        public string LoginID { get => (string)this["LoginID"]; set => this["LoginID"] = value; }

        [ConfigurationProperty("Locale", DefaultValue = null)]
        public string Locale { get => (string)this["Locale"]; set => this["Locale"] = value; }

        [ConfigurationProperty("PageSize", DefaultValue = 100)]
        public int PageSize { get => (int)this["PageSize"]; set => this["PageSize"] = value; }

        /// <summary>
        /// Seconds.
        /// </summary>
        [ConfigurationProperty("ReceiveTimeout", DefaultValue = 600)]
        public int ReceiveTimeout { get => (int)this["ReceiveTimeout"]; set => this["ReceiveTimeout"] = value; }

        /// <summary>
        /// Also seconds; Connect turns both timeouts into the binding's, so the defaults give ten
        /// minutes to receive and one minute to send.
        /// </summary>
        [ConfigurationProperty("SendTimeout", DefaultValue = 60)]
        public int SendTimeout { get => (int)this["SendTimeout"]; set => this["SendTimeout"] = value; }

        [ConfigurationProperty("CacheDirectory", DefaultValue = null)]
        public string CacheDirectory { get => (string)this["CacheDirectory"]; set => this["CacheDirectory"] = value; }

        #endregion

        #region Record IDs

        [ConfigurationProperty("ShortIDSeparator", DefaultValue = "-")]
        public string ShortIDSeparator { get => (string)this["ShortIDSeparator"]; set => this["ShortIDSeparator"] = value; }

        [ConfigurationProperty("IncidentMatchingPattern", DefaultValue = @"INC\d{12}")]
        public string IncidentMatchingPattern { get => (string)this["IncidentMatchingPattern"]; set => this["IncidentMatchingPattern"] = value; }

        [ConfigurationProperty("WorkorderMatchingPattern", DefaultValue = @"WO\d{13}")]
        public string WorkorderMatchingPattern { get => (string)this["WorkorderMatchingPattern"]; set => this["WorkorderMatchingPattern"] = value; }

        [ConfigurationProperty("ChangeMatchingPattern", DefaultValue = @"CRQ\d{12}")]
        public string ChangeMatchingPattern { get => (string)this["ChangeMatchingPattern"]; set => this["ChangeMatchingPattern"] = value; }

        [ConfigurationProperty("ProblemMatchingPattern", DefaultValue = @"PBI\d{12}")]
        public string ProblemMatchingPattern { get => (string)this["ProblemMatchingPattern"]; set => this["ProblemMatchingPattern"] = value; }

        /// <summary>
        /// KnownError returns this as its MatchingPattern; the default accepts "PKE" followed by
        /// exactly twelve digits.
        /// </summary>
        [ConfigurationProperty("KnownErrorMatchingPattern", DefaultValue = @"PKE\d{12}")]
        public string KnownErrorMatchingPattern { get => (string)this["KnownErrorMatchingPattern"]; set => this["KnownErrorMatchingPattern"] = value; }

        [ConfigurationProperty("TaskMatchingPattern", DefaultValue = @"TAS\d{12}")]
        public string TaskMatchingPattern { get => (string)this["TaskMatchingPattern"]; set => this["TaskMatchingPattern"] = value; }

        [ConfigurationProperty("RequestMatchingPattern", DefaultValue = @"REQ\d{12}")]
        public string RequestMatchingPattern { get => (string)this["RequestMatchingPattern"]; set => this["RequestMatchingPattern"] = value; }

        [ConfigurationProperty("VendorIDMatchingPattern", DefaultValue = null)]
        public string VendorIDMatchingPattern { get => (string)this["VendorIDMatchingPattern"]; set => this["VendorIDMatchingPattern"] = value; }

        /// <summary>
        /// When true, the computed CI patterns also accept any number of dot-separated domain parts
        /// after the name.
        /// </summary>
        [ConfigurationProperty("CIMatchFQDN", DefaultValue = false)]
        public bool CIMatchFQDN { get => (bool)this["CIMatchFQDN"]; set => this["CIMatchFQDN"] = value; }

        /// <summary>
        /// While this is blank, both computed CI patterns are null.
        /// </summary>
        [ConfigurationProperty("CIMatchingPattern", DefaultValue = null)]
        public string CIMatchingPattern { get => (string)this["CIMatchingPattern"]; set => this["CIMatchingPattern"] = value; }

        #endregion

        #region Application profile

        [ConfigurationProperty("InstanceId", DefaultValue = null)]
        public string InstanceId { get => (string)this["InstanceId"]; set => this["InstanceId"] = value; }

        [ConfigurationProperty("LastModifiedDate")]
        public DateTime LastModifiedDate { get => (DateTime)this["LastModifiedDate"]; set => this["LastModifiedDate"] = value; }

        [ConfigurationProperty("IntegrationPackVersion", DefaultValue = null)]
        public string IntegrationPackVersion { get => (string)this["IntegrationPackVersion"]; set => this["IntegrationPackVersion"] = value; }

        [ConfigurationProperty("ServerVersion", DefaultValue = null)]
        public string ServerVersion { get => (string)this["ServerVersion"]; set => this["ServerVersion"] = value; }

        [ConfigurationProperty("ServerLicense", DefaultValue = null)]
        public string ServerLicense { get => (string)this["ServerLicense"]; set => this["ServerLicense"] = value; }

        /// <summary>
        /// JSON object of the server description sent with telemetry.
        /// </summary>
        [ConfigurationProperty("ServerProperties", DefaultValue = null)]
        public string ServerProperties { get => (string)this["ServerProperties"]; set => this["ServerProperties"] = value; }

        [ConfigurationProperty("SmartITUrl", DefaultValue = null)]
        public string SmartITUrl { get => (string)this["SmartITUrl"]; set => this["SmartITUrl"] = value; }

        [ConfigurationProperty("DWPUrl", DefaultValue = null)]
        public string DWPUrl { get => (string)this["DWPUrl"]; set => this["DWPUrl"] = value; }

        /// <summary>
        /// Database character set of the server, such as "UTF-8".
        /// </summary>
        [ConfigurationProperty("CharSet", DefaultValue = null)]
        public string CharSet { get => (string)this["CharSet"]; set => this["CharSet"] = value; }

        [ConfigurationProperty("InstalledAPP_Task", DefaultValue = false)]
        public bool InstalledAPP_Task { get => (bool)this["InstalledAPP_Task"]; set => this["InstalledAPP_Task"] = value; }

        [ConfigurationProperty("InstalledAPP_Incident", DefaultValue = false)]
        public bool InstalledAPP_Incident { get => (bool)this["InstalledAPP_Incident"]; set => this["InstalledAPP_Incident"] = value; }

        [ConfigurationProperty("InstalledAPP_Change", DefaultValue = false)]
        public bool InstalledAPP_Change { get => (bool)this["InstalledAPP_Change"]; set => this["InstalledAPP_Change"] = value; }

        [ConfigurationProperty("InstalledAPP_Problem", DefaultValue = false)]
        public bool InstalledAPP_Problem { get => (bool)this["InstalledAPP_Problem"]; set => this["InstalledAPP_Problem"] = value; }

        [ConfigurationProperty("InstalledAPP_KnownError", DefaultValue = false)]
        public bool InstalledAPP_KnownError { get => (bool)this["InstalledAPP_KnownError"]; set => this["InstalledAPP_KnownError"] = value; }

        [ConfigurationProperty("InstalledAPP_WorkOrder", DefaultValue = false)]
        public bool InstalledAPP_WorkOrder { get => (bool)this["InstalledAPP_WorkOrder"]; set => this["InstalledAPP_WorkOrder"] = value; }

        [ConfigurationProperty("InstalledAPP_Asset", DefaultValue = false)]
        public bool InstalledAPP_Asset { get => (bool)this["InstalledAPP_Asset"]; set => this["InstalledAPP_Asset"] = value; }

        [ConfigurationProperty("SLM_Enabled", DefaultValue = false)]
        public bool SLM_Enabled { get => (bool)this["SLM_Enabled"]; set => this["SLM_Enabled"] = value; }

        /// <summary>
        /// Cache compares its load date with this; a cache dated earlier is flushed on its next
        /// access.
        /// </summary>
        [ConfigurationProperty("DataCacheExpirationDate")]
        public DateTime DataCacheExpirationDate { get => (DateTime)this["DataCacheExpirationDate"]; set => this["DataCacheExpirationDate"] = value; }

        /// <summary>
        /// Client version that filled the data cache.
        /// </summary>
        [ConfigurationProperty("DataVersion", DefaultValue = null)]
        string _DataVersion { get => (string)this["DataVersion"]; set => this["DataVersion"] = value; }

        public Version DataVersion
        {
            // Null when the stored text is missing or not a version: "2.1.0" parses, "abc" gives
            // null. Setting null stores null.
            get => Version.TryParse(_DataVersion, out var version) ? version : null;
            set => _DataVersion = value?.ToString();
        }

        #endregion

        #region Session

        public RENVADEXUser CurrentUser { get; private set; }
        internal CryptoLicense.LicenseTerms LicenseTerms { get; set; }
        public string SubscriptionID { get; set; }
        public int UserLicenseUsage { get; set; }
        public int DeviceLicenseUsage { get; set; }
        public Dictionary<string, ServerSetting> Settings { get; set; }

        public bool Initialized { get; set; }
        public bool IsPreLoaded { get; set; }
        public bool IsDirty { get; set; }
        /// <summary>
        /// Both locks allow recursion, so a thread already holding one may take it again in nested
        /// calls.
        /// </summary>
        public ReaderWriterLockSlim InitServerLock { get; } = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        public ReaderWriterLockSlim CredentialLock { get; } = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
        public SessionCredentials SessionCredentials { get; set; }
        public DialogResult CredentialDialogResult { get; set; }
        /// <summary>
        /// Sign-in cookies land here, and requests that share the session read this container when
        /// they are made.
        /// </summary>
        public CookieContainer CookieContainer { get; private set; } = new CookieContainer();

        public void ResetCredentialDialogResult() => CredentialDialogResult = DialogResult.None;

        /// <summary>
        /// Replaces rather than empties the container: requests made afterwards start without
        /// cookies, while anything still holding the old container keeps its cookies.
        /// </summary>
        public void ClearCookies() => CookieContainer = new CookieContainer();

        /// <summary>
        /// Credential Manager entries of this server: the user name and password, and the token.
        /// </summary>
        public static string GetTarget(string guid) => "RENVADEX4Office:" + guid;
        public string Target => GetTarget(GUID);
        /// <summary>
        /// With GUID "g" the two targets are "RENVADEX4Office:g" and "RENVADEX4Office:g:Token".
        /// </summary>
        public string TokenTarget => GetTarget(GUID) + ":Token";
        public bool IsValidTarget => !string.IsNullOrWhiteSpace(GUID);

        /// <summary>
        /// The current Windows user and domain with a null password.
        /// </summary>
        public NetworkCredential GetDefaultDomainCredentials() => new NetworkCredential(Environment.UserName, (string)null, Environment.UserDomainName);

        IServiceProvider _ServiceProvider;
        public IServiceProvider ServiceProvider
        {
            get
            {
                // Built on first use and kept until ServerType changes. One server type gets its
                // own provider here; every other type is left to CreateRemedyServiceProvider.
                if (_ServiceProvider == null)
                {
                    IServiceProvider provider = null;
                    if (ServerType == ServerTypes.ServiceNow) provider = new ServiceNowServiceProvider();
                    else CreateRemedyServiceProvider(ref provider);
                    _ServiceProvider = provider;
                }
                return _ServiceProvider;
            }
        }

        /// <summary>
        /// Implemented in RENVADEXServer.Remedy.cs.
        /// </summary>
        partial void CreateRemedyServiceProvider(ref IServiceProvider provider);

        public string NewLine => ServiceProvider.NewLine;

        public Encoding Encoding
        {
            get
            {
                // A blank CharSet, or a name that GetEncoding rejects with ArgumentException,
                // falls back to UTF-8.
                try { if (!string.IsNullOrWhiteSpace(CharSet)) return Encoding.GetEncoding(CharSet); }
                catch (ArgumentException) { }
                return Encoding.UTF8;
            }
        }

        /// <summary>
        /// True for any charset that resolves to the UTF-8 code page, the fallback included, so a
        /// blank or unknown CharSet counts as Unicode.
        /// </summary>
        public bool IsUnicode => Encoding.CodePage == Encoding.UTF8.CodePage;

        /// <summary>
        /// Gives 0.0 instead of null for a missing or unreadable version, so callers can compare it
        /// with a minimum without a null check.
        /// </summary>
        public Version GetIntegrationPackVersion() => Version.TryParse(IntegrationPackVersion, out var version) ? version : new Version(0, 0);

        /// <summary>
        /// Null when nothing is stored; otherwise the text must be a flat JSON object, e.g.
        /// {"a":"1"} gives one entry, a mapped to "1".
        /// </summary>
        public Dictionary<string, string> GetServerProperties() =>
            string.IsNullOrWhiteSpace(ServerProperties) ? null : new JavaScriptSerializer().Deserialize<Dictionary<string, string>>(ServerProperties);

        /// <summary>
        /// Sets a kept setting back to its default.
        /// </summary>
        public void ResetProperty(string propertyName) => this[propertyName] = Properties[propertyName].DefaultValue;

        #endregion

        #region Service calls

        /// <summary>
        /// Opens a client of the port on this server's endpoint for the given credential and runs
        /// the delegate on it. The server licence is validated first for every port. A delegate
        /// that returns a task keeps the client open until the task ends; SOAP faults come back as
        /// the project's exceptions.
        /// </summary>
        public TResult Call<TClient, TPort, TResult>(NetworkCredential credential, string authentication, CallWebServiceDelegate<TClient, TResult> callWebService)
            where TClient : ClientBase<TPort>, TPort
            where TPort : class
        {
            // Connect returns an unopened client; from here this method owns it and must close or
            // abort it on every path.
            var client = Connect<TClient, TPort>(credential, authentication);
            try
            {
                var result = callWebService(client);
                // A task result goes to Complete through dynamic so that its T is bound at run
                // time. The client is then closed or aborted when the task ends rather than here,
                // and the caller gets the task that Complete returns.
                if (result is System.Threading.Tasks.Task)
                    return (TResult)(object)Complete((dynamic)result, client);
                // A plain result is already complete, so the client can close at once.
                client.Close();
                return result;
            }
            catch (FaultException ex) { client.Abort(); throw ex.getRENVADEXException(); }
            catch { client.Abort(); throw; }
        }

        /// <summary>
        /// Unlike Call, the delegate must return a task. Faults thrown while it starts the call are
        /// handled here; faults raised while the task runs are handled in Complete.
        /// </summary>
        public Task<TResult> CallAsync<TClient, TPort, TResult>(NetworkCredential credential, string authentication, CallWebServiceDelegate<TClient, Task<TResult>> callWebService)
            where TClient : ClientBase<TPort>, TPort
            where TPort : class
        {
            var client = Connect<TClient, TPort>(credential, authentication);
            try
            {
                return Complete(callWebService(client), client);
            }
            catch (FaultException ex) { client.Abort(); throw ex.getRENVADEXException(); }
            catch { client.Abort(); throw; }
        }

        /// <summary>
        /// Awaits without resuming on the caller's context, then closes the client on success. On a
        /// fault it aborts the channel, since a faulted channel cannot finish a normal close, and
        /// rethrows the fault as the project's exception.
        /// </summary>
        static async Task<T> Complete<T>(Task<T> task, ICommunicationObject client)
        {
            try
            {
                var result = await task.ConfigureAwait(false);
                client.Close();
                return result;
            }
            catch (FaultException ex) { client.Abort(); throw ex.getRENVADEXException(); }
            catch { client.Abort(); throw; }
        }

        TClient Connect<TClient, TPort>(NetworkCredential credential, string authentication)
            where TClient : ClientBase<TPort>, TPort
            where TPort : class
        {
            // The licence check runs before anything is built. The provider receives the port type
            // and a function that runs its own delegate with this call's credential and
            // authentication string.
            ServiceProvider.ValidateServerLicense(this, target => target(credential, authentication), typeof(TPort));

            // Transport security is used only when Protocol is "https" in any case; any other
            // value sends plain HTTP. Message size and reader quotas are raised to their maximums
            // so that large replies are not cut off by the defaults.
            var binding = new BasicHttpBinding(string.Equals(Protocol, "https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                ReceiveTimeout = TimeSpan.FromSeconds(ReceiveTimeout),
                SendTimeout = TimeSpan.FromSeconds(SendTimeout)
            };
            // The provider may change the binding after these defaults are set, so its settings
            // take precedence.
            ServiceProvider.InitBasicHttpBinding(this, binding);

            // The URI combines Protocol, URL and ServerName with the port's service name; a port
            // whose namespace is "urn:X" is addressed as service X.
            var endpoint = new EndpointAddress(ServiceProvider.GetURI(Protocol, URL, ServerName, GetWebServiceName(typeof(TPort))));
            // TClient needs a public constructor taking a binding and an endpoint address, as
            // generated ClientBase clients have; otherwise CreateInstance throws.
            var client = (TClient)Activator.CreateInstance(typeof(TClient), binding, endpoint);
            client.Endpoint.Behaviors.Add(new RenvadexClientBehavior());
            // The provider applies the credential to the endpoint only after the behaviour has
            // been added.
            ServiceProvider.InitService(this, credential, client.Endpoint);
            return client;
        }

        /// <summary>
        /// The SoapAddress name of the port, or else its contract namespace after the colon, e.g.
        /// "urn:MSO-HPD_WorkLog" gives "MSO-HPD_WorkLog".
        /// </summary>
        static string GetWebServiceName(Type port)
        {
            var name = port.GetCustomAttribute<SoapAddressAttribute>()?.Name ?? port.GetCustomAttribute<ServiceContractAttribute>()?.Namespace;
            // With no colon, IndexOf gives -1 and the whole name is kept; with neither attribute
            // present, the result is null.
            return name?.Substring(name.IndexOf(':') + 1);
        }

        /// <summary>
        /// One invoker per web service name, built on the first call and reused for the life of
        /// this server object.
        /// </summary>
        readonly ConcurrentDictionary<string, WebServiceInvoker> _WebServiceInvokers = new ConcurrentDictionary<string, WebServiceInvoker>();

        /// <summary>
        /// Calls an operation of a server web service that has no compiled client. The client is
        /// built once from the service's WSDL; the AuthenticationInfo header goes before args.
        /// </summary>
        public object InvokeWebService(GetCredentialProxy credentialProxy, string webService, string operation, object[] args)
        {
            object result = null;
            // The credential proxy chooses the credential the body runs with. The result is
            // captured from inside the body, so it stays null if the proxy never runs it.
            credentialProxy((credential, authentication) =>
            {
                // Building an invoker fetches and compiles the service's WSDL, which is why it is
                // done once per name.
                var invoker = _WebServiceInvokers.GetOrAdd(webService, name =>
                    new WebServiceInvoker(new Uri(ServiceProvider.GetWsdlURI(Protocol, URL, ServerName, name)), null, "RENVADEX.Core.SOAP.Dynamic"));

                // The header type exists only in the assembly generated from the WSDL, so it is
                // created by name and filled through dynamic; a null credential sends a null user
                // name and password.
                dynamic authenticationInfo = invoker.WebServiceAssembly.CreateInstance("RENVADEX.Core.SOAP.Dynamic.AuthenticationInfo");
                authenticationInfo.userName = credential?.UserName;
                authenticationInfo.password = credential?.Password;
                authenticationInfo.authentication = authentication;

                // Takes the first port that has a client type; First throws when no port has one.
                var client = invoker.Ports.Values.First(c => c != null).FullName;
                // The header always comes first: args { "a", 2 } become { header, "a", 2 }, and
                // null args send the header alone.
                result = invoker.InvokeMethod(client, operation, new object[] { authenticationInfo }.Concat(args ?? new object[0]).ToArray());
            });
            return result;
        }

        #endregion

        #region Service provider

        public SessionCredentials GetSessionCredentials(Func<IntPtr> getHandle, NetworkCredential credentials) => ServiceProvider.GetSessionCredentials(getHandle, this, credentials);

        public void UpdateApplicationProfile(GetCredentialProxy credentialProxy) => ServiceProvider.UpdateApplicationProfile(this, credentialProxy);

        public string GetURIRoot() => ServiceProvider.GetURIRoot(Protocol, URL);

        public Task<string> Build(GetCredentialProxy credentialProxy, IQuery query) => ServiceProvider.Build(this, credentialProxy, query);

        public Task<RenvadexQuery<T>> Build<T>(GetCredentialProxy credentialProxy, string form, string name, string expression, int startRecord = 0) where T : QueryViewBase<T>
            => ServiceProvider.Build<T>(this, credentialProxy, form, name, expression, startRecord);

        public Task<IEnumerable<IID>> ExecQueryAsync<T>(GetCredentialProxy credentialProxy, RenvadexQuery<T> query, ICoreProvider provider, Func<RenvadexProvider, object, IID> ItemFactory) where T : QueryViewBase<T>
            => ServiceProvider.ExecQueryAsync(this, credentialProxy, query, provider, ItemFactory);

        public Task<FieldMatch[]> GetSearchFieldsAsync(GetCredentialProxy credentialProxy, string form = null) => ServiceProvider.GetFieldsAsync(this, credentialProxy, form);

        public List<SearchMenuItem> SearchMenuItems(Action publishedCallback) => ServiceProvider.SearchMenuItems(publishedCallback);

        public Task<SortItem[]> GetSortItems(GetCredentialProxy credentialProxy, string formName, string contentType) => ServiceProvider.GetSortItems(this, credentialProxy, formName, contentType);

        public ClientScript[] GetClientScripts(GetCredentialProxy credentialProxy, string viewName, string ticketType = null) => ServiceProvider.GetClientScrips(this, credentialProxy, viewName, ticketType);

        /// <summary>
        /// Cached under form and field joined by a bar, so form "F" and field 7 give "F|7". Labels
        /// are not part of the key, so the entry keeps whatever the first load built.
        /// </summary>
        public RenvadexEnum[] GetEnumValues(GetCredentialProxy credentialProxy, string formName, int fieldId, Dictionary<int, string> labels = null)
            => Cache.Enums.GetValues(formName + "|" + fieldId, () => ServiceProvider.GetEnumValues(this, credentialProxy, formName, fieldId, labels));

        /// <summary>
        /// Cached under the data source name alone, so labels do not change a cached entry.
        /// </summary>
        public RenvadexEnum[] GetEnumValues(GetCredentialProxy credentialProxy, string dataSourceName, Dictionary<int, string> labels)
            => Cache.Enums.GetValues(dataSourceName, () => ServiceProvider.GetEnumValues(this, credentialProxy, dataSourceName, labels));

        public async Task<RenvadexProvider> GetDataProvider(GetCredentialProxy credentialProxy, string formName, string contentType = null, bool? isGlobal = null, bool ignoreCache = false)
        {
            // Bypasses the cache for both reading and storing.
            if (ignoreCache) return await ServiceProvider.GetDataProvider(this, credentialProxy, formName, contentType, isGlobal).ConfigureAwait(false);
            // The key joins form, content type and isGlobal with bars: form "F" with no content
            // type and isGlobal true gives "F||True", and a null isGlobal gives "F||".
            return await Cache.Providers.GetValuesAsync(formName + "|" + contentType + "|" + isGlobal, () => ServiceProvider.GetDataProvider(this, credentialProxy, formName, contentType, isGlobal)).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads the templates when none are cached yet.
        /// </summary>
        public IEnumerable<XamlTemplate> GetXamlTemplates(GetCredentialProxy credentialProxy) => Cache.XamlTemplates.GetValues((string[])null, () => ServiceProvider.GetXamlTemplates(this, credentialProxy));

        /// <summary>
        /// The cached templates only; null when none are loaded.
        /// </summary>
        public IEnumerable<XamlTemplate> GetXamlTemplates() => Cache.XamlTemplates.GetValues();

        /// <summary>
        /// Mail body of a ticket type: the cached template of the "HTMLTemplate" category whose
        /// Matches lines match the type, the highest Priority first.
        /// </summary>
        public string GetHTMLTemplate(string ticketType) =>
            GetXamlTemplates()?
                .Where(t => t.Categories?.Contains("HTMLTemplate") == true && !string.IsNullOrWhiteSpace(t.Matches)
                    && t.Matches.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Any(p => Regex.IsMatch(ticketType ?? string.Empty, p, RegexOptions.IgnoreCase)))
                .OrderByDescending(t => t.Priority)
                .FirstOrDefault()?.Value;

        /// <summary>
        /// Guards both the lazy load of _Cache and its expiry check across threads.
        /// </summary>
        readonly object _CacheLock = new object();
        ServerCache _Cache;
        /// <summary>
        /// Data cache kept under CacheDirectory; it is emptied once it is older than
        /// DataCacheExpirationDate.
        /// </summary>
        ServerCache Cache
        {
            get
            {
                lock (_CacheLock)
                {
                    // The file is "<GUID>.cache" in CacheDirectory, or in the global config folder
                    // when that is unset, so each server has its own file.
                    if (_Cache == null)
                        _Cache = ServerCache.Load(Path.Combine(CacheDirectory ?? RENVADEX.Shared.Globals.GlobalConfigFolder, GUID + ".cache"));
                    // This is checked on every access, so moving DataCacheExpirationDate past the
                    // cache's date empties it at the next lookup.
                    if (_Cache.Date < DataCacheExpirationDate) _Cache.Flush();
                    return _Cache;
                }
            }
        }

        public void FlushCache()
        {
            // Also clears IsPreLoaded, so the server counts as not preloaded once its data is
            // dropped.
            Cache.Flush();
            IsPreLoaded = false;
        }

        #endregion

        #region Records

        public Incident Incident { get; }
        public Change Change { get; }
        public Problem Problem { get; }
        public KnownError KnownError { get; }
        public Task Task { get; }
        public Workorder Workorder { get; }
        public ServiceRequest ServiceRequest { get; }
        public Vendor Vendor { get; }
        public CI CI { get; }

        /// <summary>
        /// The CI pattern as found in text, with any domain part when CIMatchFQDN is set.
        /// </summary>
        public string ComputedCIMatchingPattern() => string.IsNullOrWhiteSpace(CIMatchingPattern) ? null : @"\b" + ComputedCIValidatingPattern() + @"\b";

        /// <summary>
        /// With CIMatchingPattern "SRV\d+" and CIMatchFQDN set, this gives
        /// "(?:SRV\d+)(?:\.[\w-]+)*", which accepts both "SRV12" and "SRV12.a.b". The outer group
        /// keeps an alternation inside the setting from splitting off the domain suffix.
        /// </summary>
        public string ComputedCIValidatingPattern() => string.IsNullOrWhiteSpace(CIMatchingPattern) ? null : "(?:" + CIMatchingPattern + ")" + (CIMatchFQDN ? @"(?:\.[\w-]+)*" : string.Empty);

        IEnumerable<RenvadexRecordClass> RecordClasses(bool userCheck, bool includeVendor, bool includeCI)
        {
            // Order matters: GetRecord takes the first class that matches, so text holding both an
            // incident ID and a change ID yields the incident. Vendor and CI, when asked for, come
            // last.
            var classes = new RenvadexRecordClass[] { Incident, Change, Problem, KnownError, Task, Workorder, ServiceRequest }.AsEnumerable();
            if (includeVendor) classes = classes.Append(Vendor);
            if (includeCI) classes = classes.Append(CI);
            // A class with a blank pattern never takes part; with userCheck, neither does one
            // whose IsViewer is false.
            return classes.Where(c => !string.IsNullOrWhiteSpace(c.MatchingPattern) && (!userCheck || c.IsViewer));
        }

        /// <summary>
        /// The ID patterns of the record kinds as one alternation.
        /// </summary>
        public string RecordIdMatchingPattern(bool userCheck, bool includeVendor, bool includeCI) => string.Join("|", RecordClasses(userCheck, includeVendor, includeCI).Select(c => c.MatchingPattern));

        /// <summary>
        /// True when the input holds a record ID, or with isStrict is one.
        /// </summary>
        public bool IsValid(string input, bool userCheck = true, bool isStrict = false, bool includeCI = false) =>
            GetRecord(input, RecordCacheOption.NONE, userCheck, isStrict, includeCI) != null;

        /// <summary>
        /// Records found by GetRecord with READ_ONLY, keyed by input plus flags; nothing here
        /// removes entries.
        /// </summary>
        readonly ConcurrentDictionary<string, RenvadexRecord> _Records = new ConcurrentDictionary<string, RenvadexRecord>();

        /// <summary>
        /// The first record whose ID the input holds (with idCheck, that the input is), or null.
        /// </summary>
        public RenvadexRecord GetRecord(string input, RecordCacheOption cacheOption = RecordCacheOption.NONE, bool userCheck = true, bool idCheck = false, bool includeCI = false)
        {
            // Null, empty or blank input holds no ID.
            if (string.IsNullOrWhiteSpace(input)) return null;
            // The key appends the flags' text to the input, e.g. "X" with userCheck true and the
            // other two false gives "XTrueFalseFalse", so the same input under other flags is
            // cached separately.
            if (cacheOption == RecordCacheOption.READ_ONLY && _Records.TryGetValue(input + userCheck + idCheck + includeCI, out var cached)) return cached;

            RenvadexRecord record = null;
            foreach (var recordClass in RecordClasses(userCheck, false, includeCI))
            {
                // With idCheck, the whole input must be a valid ID of the class and is resolved to
                // it; without it, Match finds an ID anywhere in the text.
                var id = idCheck ? (recordClass.IsValid(input) ? recordClass.Resolve(input, out _) : null) : recordClass.Match(input);
                if (id != null)
                {
                    record = CreateRecord(recordClass, id);
                    break;
                }
            }
            // Only found records are stored, so an input that matched nothing is searched again on
            // each call.
            if (cacheOption == RecordCacheOption.READ_ONLY && record != null) _Records[input + userCheck + idCheck + includeCI] = record;
            return record;
        }

        /// <summary>
        /// Every record whose ID the input holds, once each.
        /// </summary>
        public IEnumerable<RenvadexRecord> GetRecords(string input, bool userCheck = true, bool includeVendor = false, bool includeCI = false)
        {
            if (string.IsNullOrWhiteSpace(input)) return Enumerable.Empty<RenvadexRecord>();
            // Each ID is kept once; when two classes yield the same ID, the record from the
            // earlier class wins. ToArray runs the matching now rather than at enumeration.
            return RecordClasses(userCheck, includeVendor, includeCI)
                .SelectMany(c => c.Matches(input).Select(id => CreateRecord(c, id)))
                .GroupBy(r => r.ID).Select(g => g.First())
                .ToArray();
        }

        static RenvadexRecord CreateRecord(RenvadexRecordClass recordClass, string id)
        {
            // Incident, change, CI and vendor classes get their own record types; every other
            // class gets the base record.
            switch (recordClass)
            {
                case Incident incident: return new IncidentRecord(incident, id);
                case Change change: return new ChangeRecord(change, id);
                case CI ci: return new CIRecord(ci, id);
                case Vendor vendor: return new VendorRecord(vendor, id);
                default: return new RenvadexRecord(recordClass, id);
            }
        }

        #endregion
    }
}
