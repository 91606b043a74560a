/*
 * Connects the client to an AR server through its SOAP web services. It builds endpoint addresses,
 * picks an authentication scheme, runs list queries and turns the server's configuration forms
 * into client-side metadata. The first use of a server goes through InitCheck, which holds the
 * server's write lock while UpdateApplicationProfile reads the enabled application profile, checks
 * version compatibility, refreshes user rights, license, telemetry properties and settings, and
 * finally marks the server initialized. The lookup methods build AND-ed qualifications with one
 * shared ARQualBuilder, fetch the matching rows and collapse overlay and locale variants to one
 * row per key before mapping them to client types. Search-field metadata is loaded once per
 * provider instance under an async lock and then served from the _fields cache.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading.Tasks;

using RENVADEX.Shared.Utilities.Logging;
using RENVADEX.Shared.Extensions;
using System.Collections;
using System.Text.RegularExpressions;
using RENVADEX.Core.SOAP;
using RENVADEX.Core.SOAP.Remedy;
using System.Net.NetworkInformation;
using helper = RENVADEX.Core.DORVIMEX.AR.RemedySrvExtensions;
using RENVADEX.Shared;
using RENVADEX.Core.SOAP.Remedy.SRV;
using System.ComponentModel;
using RENVADEX.Core.DORVIMEX.AR;
using static RENVADEX.Core.QuickSearchExpression;
using System.Diagnostics;
using System.Web.Script.Serialization;
using RENVADEX.Shared.Utilities;

namespace RENVADEX.Core.DORVIMEX.AR
{
	/// <summary>
	/// Holds per-provider state that is shared by every server passed in: the qualification
	/// builders, the preload lock, the user-token throttle time and the cached search fields and
	/// menu items.
	/// </summary>
	public class RemedyServiceProvider : IServiceProvider
	{
		/// <summary>
		/// UpdateApplicationProfile rejects a server whose profile reports an
		/// IntegrationPackVersion lower than this with MissingIntegrationPackException.
		/// </summary>
		public Version MinIntegrationPackVersion = new Version(1, 3, 0, 0);
		/// <summary>
		/// Metadata rows whose API value is greater than this are dropped by GetProperties,
		/// GetDataProviders, GetDataProvider and GetClientScrips, so rows meant for a higher API
		/// level can sit on the same server forms without reaching this client.
		/// </summary>
		public int CURRENT_API = 2;
		/// <summary>
		/// The service wraps the same ARQualBuilder instance that the lookup methods use directly.
		/// The constructor wires the two together, and UpdateUser later installs the OBOScopeDown
		/// delegate on the service.
		/// </summary>
		QualBuilderService QualBuilderService;
		ARQualBuilder QualBuilder = new ARQualBuilder();
		const string root_URL = "{0}://{1}";
		const string webService_URL = "{0}://{1}/services/ARService?server={2}&webService={3}";
		const string wsdl_URL = "{0}://{1}/WSDL/public/{2}/{3}";

		/// <summary>
		/// PreFetch locks on this object, so concurrent callers on this provider run the enum and
		/// template preload only once. Because there is one lock for the provider, preloads for
		/// different servers also wait on each other.
		/// </summary>
		public Object preLoadSyncLock = new Object();
		public RemedyServiceProvider()
		{
			QualBuilderService = new QualBuilderService(QualBuilder);
		}

		public string GetURIRoot(string Protocol, string URL)
		{
			// A bare host with no path gets the default "/arsys" suffix. For example,
			// "renvadex.example.com" becomes "renvadex.example.com/arsys", while "host/custom" is kept
			// unchanged.
			var url = ((URL != null) && !URL.Contains("/")) ? URL + "/arsys" : URL;
			return String.Format(root_URL, Protocol, url);
		}
		/// <summary>
		/// Uses the same "/arsys" rule as GetURIRoot. A null URL is passed through, and
		/// String.Format renders it as an empty host.
		/// </summary>
		public string GetURI(string Protocol, string URL, string ServerName, string WebServiceName)
		{
			var url = ((URL != null) && !URL.Contains("/")) ? URL + "/arsys" : URL;
			return String.Format(webService_URL, Protocol, url, ServerName, WebServiceName);
		}
		public string GetWsdlURI(string Protocol, string URL, string ServerName, string WebServiceName)
		{
			var url = ((URL != null) && !URL.Contains("/")) ? URL + "/arsys" : URL;
			return String.Format(wsdl_URL, Protocol, url, ServerName, WebServiceName);
		}

		/// <summary>
		/// Used only for the log line in GetSessionCredentials. It returns a fixed mask whenever a
		/// password exists and an empty string otherwise, so the log shows whether a password was
		/// supplied without revealing its length.
		/// </summary>
		static string MaskedPassword(NetworkCredential credentials)
		{
			if (String.IsNullOrEmpty(credentials?.Password)) return String.Empty;
			return "*******";
		}

		/// <summary>
		/// Chooses the scheme from server.AuthenticationType. RSSO goes straight to
		/// RSSO.DoAuthentication. Password needs non-null credentials, otherwise
		/// AuthenticationFailedException is thrown, and pairs them with the root URI. Any other
		/// value first tries RSSO. If RSSO throws InvalidAuthenticationTypeException, the method
		/// falls back to the Password path; any other exception from RSSO propagates to the caller.
		/// </summary>
		public SessionCredentials GetSessionCredentials(Func<IntPtr> getHandle, RENVADEXServer server, NetworkCredential credentials)
		{
			Logger.Authentication.Debug("Getting Session Credential -> Type = '{0}'; UserName = '{1}'; Password = '{2}';", server.AuthenticationType, credentials?.UserName, MaskedPassword(credentials));
			switch (server.AuthenticationType)
			{
				case AuthenticationTypes.RSSO:
					return RSSO.DoAuthentication(getHandle, server, credentials);
				case AuthenticationTypes.Password:
					if (credentials == null) throw new AuthenticationFailedException();
					return new SessionCredentials(new Uri(server.GetURIRoot()), AuthenticationTypes.Password, credentials);
				default:
					SessionCredentials rssoSessionServiceBase;

					try
					{
						rssoSessionServiceBase = RSSO.DoAuthentication(getHandle, server, credentials);
						// Once RSSO works, the server is switched to RSSO and flagged as changed,
						// so later calls take the RSSO case directly instead of probing again.
						server.AuthenticationType = AuthenticationTypes.RSSO;
						server.IsDirty = true;
					}
					catch (InvalidAuthenticationTypeException)
					{
						if (credentials == null) throw new AuthenticationFailedException();
						return new SessionCredentials(new Uri(server.GetURIRoot()), AuthenticationTypes.Password, credentials);
					}

					return rssoSessionServiceBase;
			}
		}

		public string NewLine { get { return "\n"; } }
		/// <summary>
		/// Each Build overload forwards to QualBuilderService. ConfigureAwait(false) lets the
		/// continuation run without the caller's synchronization context.
		/// </summary>
		public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string expression)
		{
			return await QualBuilderService.Build(server, credentialProxy, form, expression).ConfigureAwait(false);
		}
		public async Task<string> Build(RENVADEXServer server, GetCredentialProxy credentialProxy, IQuery query)
		{
			return await QualBuilderService.Build(server, credentialProxy, query).ConfigureAwait(false);
		}

		public async Task<RenvadexQuery<T>> Build<T>(RENVADEXServer server, GetCredentialProxy credentialProxy, string form, string name, string expression, int startRecord = 0) where T : QueryViewBase<T>
		{
			return await QualBuilderService.Build<T>(server, credentialProxy, form, name, expression, startRecord).ConfigureAwait(false);
		}

		/// <summary>
		/// Runs the blocking SOAP list call on the thread pool and chooses the operation by
		/// query.Type. StartRecord and MaxLimit are sent as strings. The Task case returns at most
		/// one item. Any unknown type uses the overview list when query.Provider is null; otherwise
		/// it hands off to the ICoreProvider, which also fills query.Comparer through its out
		/// parameter. Null is returned when a call yields nothing.
		/// </summary>
		public async Task<IEnumerable<IID>> ExecQueryAsync<T>(RENVADEXServer server, GetCredentialProxy credential, RenvadexQuery<T> query, ICoreProvider provider, Func<RenvadexProvider, object, IID> ItemFactory) where T : QueryViewBase<T>
		{
			return await System.Threading.Tasks.Task.Run<IEnumerable<IID>>(() =>
			{
				switch (query.Type)
				{
					case "Incident":
						return server.GetIncidentList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
					case "Task":
						var task = server.QueryTaskPlusWorkInfo(credential, query.Qual);
						if (task != null) return new IID[] { task };
						break;
					case "Problem":
						return server.GetProblemList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
					case "KnownError":
						return server.GetKnownErrorList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
					case "Workorder":
						return server.GetWorkOrderList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
					case "Change":
						return server.GetChangeList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
					case "ServiceRequest":
						var requests = server.GetRequestList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
						if (requests == null) break;
						// Each request ID can come back as several rows. GroupBy collects them,
						// and GetLocaleOrDefault picks one row per ID using SRD_Locale and
						// server.Locale, so the result has one item per request ID.
						return requests.GroupBy(r => r.ID).Select(r => r.GetLocaleOrDefault(i => i.SRD_Locale, server.Locale)).ToArray();
					default:
						if (query.Provider == null) return server.GetOverviewItemList(credential, query.Qual, query.StartRecord.ToString(), query.MaxLimit.ToString());
						// When provider is null, the null-conditional call leaves bag null and the
						// method returns null instead of throwing.
						var bag = provider?.GetItemList(query.Cts.Token, credential, query.Provider, query.Qual, query.StartRecord, query.MaxLimit, out query.Comparer);
						if (bag == null) return null;
						// The Select is deferred, so ItemFactory runs only when the caller
						// enumerates the result, after the Task.Run body has already returned.
						return bag.Select(i => ItemFactory(query.Provider, i));
				}
				return null;
			});
		}

		/// <summary>
		/// Both hooks have empty bodies here, so the binding and the endpoint are left exactly as
		/// the caller configured them.
		/// </summary>
		public void InitBasicHttpBinding(RENVADEXServer server, BasicHttpBinding basicHttpBinding) { }
		public void InitService(RENVADEXServer server, NetworkCredential credential, ServiceEndpoint endpoint) { }

		/// <summary>
		/// Runs the synchronous InitCheck on a thread pool thread so the profile download does not
		/// block the caller.
		/// </summary>
		public async System.Threading.Tasks.Task InitCheckAsync(RENVADEXServer server, GetCredentialProxy credentialProxy)
		{
			await System.Threading.Tasks.Task.Run(() => InitCheck(server, credentialProxy));
		}
		/// <summary>
		/// Double-checked initialization. The unlocked Initialized test is the fast path. The test
		/// is repeated after taking the write lock because another thread may have finished
		/// initializing while this one waited. Errors are logged and rethrown. Initialized is set
		/// only at the end of a successful UpdateApplicationProfile, so a failed attempt is retried
		/// on the next call.
		/// </summary>
		public void InitCheck(RENVADEXServer server, GetCredentialProxy credentialProxy)
		{
			if (!server.Initialized)
				try
				{
					Logger.Lock.Trace($"[INIT] Server not Initialized.");

					// Entering is skipped when the lock already reports itself held, and the
					// finally block releases it whenever it is held at exit.
					if (!server.InitServerLock.IsWriteLockHeld)
					{
						Logger.Lock.Trace($"[INIT] Entering WRITE Lock");
						server.InitServerLock.EnterWriteLock();
						Logger.Lock.Trace($"[INIT] WRITE Lock Held");
					}

					if (!server.Initialized)
					{
						Logger.Lock.Trace($"[INIT] Updating Application Profile...");
						UpdateApplicationProfile(server, credentialProxy);
					}
					else
						Logger.Lock.Trace($"[INIT] IGNORE - Server is now Initialized!");
				}
				catch (Exception ex)
				{
					Logger.Debug("UpdateApplicationProfile Error: " + ex.Message);
					throw ex;
				}
				finally
				{
					if (server.InitServerLock.IsWriteLockHeld)
					{
						server.InitServerLock.ExitWriteLock();
						Logger.Lock.Trace($"[INIT] Write Lock released");
					}
				}
		}

		/// <summary>
		/// Runs only when no terms are loaded yet and a license text is present. The license is
		/// imported, its LicenseTerms bytes are checked against the signature with an embedded RSA
		/// public key, and only on success are the terms deserialized and the SubscriptionID pushed
		/// into telemetry. Any failure becomes an InvalidLicenseException. The outer handler then
		/// clears SubscriptionID and the telemetry account ID before rethrowing, so no stale
		/// subscription stays attached.
		/// </summary>
		void ReadLicenseTerms(RENVADEXServer server)
		{
			try
			{
				if (server.LicenseTerms == null)
					if (!string.IsNullOrWhiteSpace(server.ServerLicense))
					{
						try
						{
							var license = CryptoLicense.License.Import(server.ServerLicense);
							var signvrf = new System.Security.Cryptography.RSACryptoServiceProvider();
							// The key blob is imported into an RSA provider, and only its public
							// parameters, ExportParameters(false), are handed to VerifyData.
							signvrf.ImportCspBlob(Convert.FromBase64String("BgIAAACkAABSU0ExAAgAAAEAAQC1djha2JphFhd40QMFrtYNWPPwI1pydIKEU3W2cinEzGsVgYdcygN/5pgKMIwQEg2URIcnd0/xNxSD42BBzseqleWOJx8vUaDhVW7+L8ZFe3dfnc73sUC7ReONAZ+3M0+wJUMCIgGLkez/Mcouy9GsSZkHpoSyUssjQ+xItr8AhpoJ46Fli+LdeRFIg6ccpsOtG60CUKJM3P7PBS5WHz5uwfIDCcFQr8RcSQOVKmHVi6be3kkl5Q3+jf97vfizV5U57/PLCae2MHh/LezMw8CtuFdn/U/JdDw4Q0BKXDMzwzg2mCW7rk0v6RH3rNUtqNqyGRlSFC/7vvnxdfa8MTfD"));

							if (CryptoLicense.Cryptograph.VerifyData(license.LicenseTerms, license.Signature, signvrf.ExportParameters(false)))
							{
								server.LicenseTerms = CryptoLicense.LicenseTerms.Deserialize(license.LicenseTerms);
								server.SubscriptionID = server?.LicenseTerms?.SubscriptionID;
								Globals.TelemetryClient.Context.User.AccountId = server.SubscriptionID;
								Globals.Telemetry.SetGlobalProperty("SubscriptionID", server.SubscriptionID);
							}
							else
								throw new InvalidLicenseException();
						}
						catch (Exception ex)
						{
							throw new InvalidLicenseException(ex);
						}
					}
			}
			catch (Exception ex)
			{
				server.SubscriptionID = null;
				Globals.TelemetryClient.Context.User.AccountId = null;
				Globals.Telemetry.SetGlobalProperty("SubscriptionID", null);
				throw ex;
			}
		}

		/// <summary>
		/// Sends at most one UserToken telemetry event per hour per provider instance.
		/// _lastTokenTime starts at DateTime.MinValue, so the first call always sends. Example:
		/// after a send at 10:00, a call at 10:30 returns early and a call at 11:01 sends again.
		/// The time is stored before sending, so a failed send is not retried within the hour.
		/// Failures are only logged as warnings.
		/// </summary>
		void SendUserToken(RENVADEXServer server)
		{
			try
			{
				if (_lastTokenTime > DateTime.Now.AddHours(-1)) return;
				else _lastTokenTime = DateTime.Now;

				// The login is reduced to a short hash before it goes into the event. UserType is
				// "User" only when IsSupportStaff is explicitly false; a missing CurrentUser
				// reports "SupportStaff".
				var UserID = CoreUtil.GetShortHash(server.LoginID);
				var properties = new Dictionary<string, string> {
					{ "InstanceId", server.InstanceId },
					{ "Url",server.URL },
					{ "ARServer",server.ServerName },
					{ "SubscriptionID",server.SubscriptionID },
					{ "UserID",UserID },
					{ "UserType",server.CurrentUser?.IsSupportStaff == false ? "User"  : "SupportStaff" }
				};
				Globals.TelemetryClient.TrackEvent("UserToken", properties, null);
			}
			catch (Exception ex) { Logger.Warning(ex); }
		}

		/// <summary>
		/// Interfaces in the DATA and SRV namespaces, the CTM People port and a null type are
		/// exempt, so calls on them never trigger the checks below. For all others the order
		/// matters: InitCheck loads the profile and ServerLicense text, ReadLicenseTerms verifies
		/// that text, and only then can LicenseTerms be examined.
		/// </summary>
		public void ValidateServerLicense(RENVADEXServer server, GetCredentialProxy credentialProxy, Type interfaceType)
		{
			if (interfaceType == null ||
				interfaceType.ToString().StartsWith("RENVADEX.Core.SOAP.Remedy.DATA") ||
				interfaceType.ToString().StartsWith("RENVADEX.Core.SOAP.Remedy.SRV") ||
				interfaceType == typeof(RENVADEX.Core.SOAP.Remedy.CTM.PeoplePortType)) return;

			InitCheck(server, credentialProxy);
			ReadLicenseTerms(server);
			SendUserToken(server);

			if (server.LicenseTerms != null)
			{
				if (!server.LicenseTerms.Unlimited)
				{
					// A limited license gets one day of grace. It is rejected, with an error
					// message sent through the MvvmLight messenger and then thrown, once more than
					// a day has passed after Validity. From 31 days before Validity until then,
					// only a warning message is sent.
					if (server.LicenseTerms.Validity.AddDays(1) < DateTime.Now)
					{
						var e = new InvalidLicenseException(string.Format("Your RENVADEX4Office Server License has expired on {0}. Please contact your system administrator.", server.LicenseTerms.Validity.ToShortDateString()));
						GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Error.ErrorMessage(e, null, Error.ErrorLevels.Error, true, server.LicenseTerms, true));
						throw e;
					}
					else if (server.LicenseTerms.Validity.AddDays(-31) < DateTime.Now)
						GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
							new Error.ErrorMessage(
								new InvalidLicenseException(string.Format("Your RENVADEX4Office Server License will expired on {0}. Please contact your system administrator.", server.LicenseTerms.Validity.ToShortDateString())),
								"F2AF42D4-45A1-4C1C-852A-86B2823F096B", Error.ErrorLevels.Warning, false, server.LicenseTerms, true));
				}
				// URLs holds a wildcard pattern matched case-insensitively against the host part
				// of server.URL, which is the text before the first "/". For example,
				// "renvadex.example.com/arsys" is tested as "renvadex.example.com". An empty pattern or
				// "*" allows any URL.
				if (!string.IsNullOrWhiteSpace(server.LicenseTerms.URLs) && !string.Equals(server.LicenseTerms.URLs.Trim(), "*") && !Regex.Match(server.URL?.Contains("/") == true ? server.URL.Left("/") : server.URL, server.LicenseTerms.URLs.WildcardToRegex(), System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success)
					throw new InvalidLicenseException(string.Format("Your RENVADEX4Office Server License is not valid for this URL: '{0}'." + Environment.NewLine + "Please review your configuration or contact your system administrator.", server.URL));
				// Same wildcard rule as URLs, but matched against the whole ServerName with no
				// path stripping.
				if (!string.IsNullOrWhiteSpace(server.LicenseTerms.Servers) && !string.Equals(server.LicenseTerms.Servers.Trim(), "*") && !Regex.Match(server.ServerName, server.LicenseTerms.Servers.WildcardToRegex(), System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success)
					throw new InvalidLicenseException(string.Format("Your RENVADEX4Office Server License is not valid for this AR Server Name: '{0}'." + Environment.NewLine + "Please review your configuration or contact your system administrator.", server.ServerName));

				// Exceeding a client or user limit only sends a warning message and never throws.
				// A limit of 0 turns the check off.
				if (server.LicenseTerms.ClientLicenses > 0 && server.DeviceLicenseUsage > server.LicenseTerms.ClientLicenses)
					GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
									new Error.ErrorMessage(
										new InvalidLicenseException(string.Format("Your RENVADEX4Office Server License has exceeded its current client limit ({0}). Please contact your administrator!", server.LicenseTerms.ClientLicenses))
										, "920023B2-AB74-4B46-AF69-1A01D2B75258", Error.ErrorLevels.Warning, false, server.LicenseTerms, true));
				if (server.LicenseTerms.UserLicenses > 0 && server.UserLicenseUsage > server.LicenseTerms.UserLicenses)
					GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
									new Error.ErrorMessage(
										new InvalidLicenseException(string.Format("Your RENVADEX4Office Server License has exceeded its current user limit ({0}). Please contact your administrator!", server.LicenseTerms.UserLicenses))
										, "549CECC5-B6DF-4A4F-805E-F0B8253B7044", Error.ErrorLevels.Warning, false, server.LicenseTerms, true));
			}
			else
			{
				// Without license terms, fixed thresholds on the usage counts are checked, and
				// exceeding them also only produces warning messages.
				if (server.DeviceLicenseUsage > 40)
					GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Error.ErrorMessage(new InvalidLicenseException("Your RENVADEX4Office Community Edition Server has exceeded its current client limit (100). Please contact your administrator!"), "920023B2-AB74-4B46-AF69-1A01D2B75258", Error.ErrorLevels.Warning, false, server.LicenseTerms, true));
				if (server.UserLicenseUsage > 40)
					GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Error.ErrorMessage(new InvalidLicenseException("Your RENVADEX4Office Community Edition Server has exceeded its current user limit (100). Please contact your administrator!"), "549CECC5-B6DF-4A4F-805E-F0B8253B7044", Error.ErrorLevels.Warning, false, server.LicenseTerms, true));
			}
		}

		#region UpdateApplicationProfile
		public void UpdateApplicationProfile(RENVADEXServer server, GetCredentialProxy credentialProxy)
		{
			var appProfileFilter = "'Status'=" + @"""Enabled""";
			var refetchSettings = true;
			var Profiles = server.GetAppProfileLastModifyDate(credentialProxy, appProfileFilter, "0", "1000");
			if (Profiles != null && Profiles.Any())
			{
				var Profile = Profiles.First();

				#region Compatibility Checks
				try
				{
					if (MinIntegrationPackVersion > new Version(Profile.IntegrationPackVersion))
						throw new MissingIntegrationPackException(string.Format("The application requires Server Component {0} or later. Actual version is {1}.", MinIntegrationPackVersion.ToString(), Profile.IntegrationPackVersion));
				}
				catch (ArgumentNullException ex) { throw new InvalidServerException("Unable to get the Server Integration Version!", ex); }
				try
				{
					var Version = CoreUtil.GetCoreVersion();
					// Enforces the reverse requirement, that the client is new enough for the
					// server. Example: with MinCoreVersion "2.0" and a client core version of 1.9,
					// MissingIntegrationPackException is thrown. A null MinCoreVersion or a null
					// core version skips the check.
					if (Profile.MinCoreVersion != null && Version != null && Version < new Version(Profile.MinCoreVersion))
						throw new MissingIntegrationPackException(string.Format("This Server requires RENVADEX4Office {0} or later. Actual version is {1}. Please consider updating your client application.", Profile.MinCoreVersion, Version.ToString()));
				}
				catch (ArgumentNullException ex) { throw new InvalidServerException("Unable to get the Minimum Client Version!", ex); }
				#endregion
				// A changed client core version makes the cached data expire now and records the
				// new version, so data cached by another client version is not reused.
				if (server.DataVersion != CoreUtil.GetCoreVersion())
				{
					server.DataCacheExpirationDate = DateTime.Now;
					server.DataVersion = CoreUtil.GetCoreVersion();
					refetchSettings = true;
					server.IsDirty = true;
				}
				server.InstanceId = Profile.InstanceId;
				server.UserLicenseUsage = Profile.UserLicenseUsage;
				server.DeviceLicenseUsage = Profile.DeviceLicenseUsage;

				UpdateUser(credentialProxy, server, Profile.LoginID, Profile.Groups, Profile.GroupIDs);
				// The telemetry user ID is a short hash of the login, matching the UserID sent by
				// SendUserToken.
				Globals.TelemetryClient.Context.User.Id = CoreUtil.GetShortHash(Profile.LoginID);
				Globals.TelemetryClient.Context.User.AccountId = server.SubscriptionID;
				Globals.Telemetry.SetGlobalProperty("InstanceId", server.InstanceId);
				Globals.Telemetry.SetGlobalProperty("SubscriptionID", server.SubscriptionID);
				Globals.TelemetryClient.Context.Cloud.RoleName = server.URL;
				Globals.Telemetry.SetGlobalProperty("Url", server.URL);
				Globals.Telemetry.SetGlobalProperty("UserType", server.CurrentUser?.IsSupportStaff == false ? "User" : "SupportStaff");

				// A profile edited on the server after the last full load is fetched in full and
				// applied. UpdateProfileProperties stores Modified_Date into LastModifiedDate, so
				// later initializations take the cheaper else branch until the server profile
				// changes again.
				if (Profile.Modified_Date > server.LastModifiedDate)
				{
					var profile = server.GetAppProfileList(credentialProxy, appProfileFilter, "0", "1000");
					if (profile != null && profile.Any())
					{
						UpdateProfileProperties(server, profile.First());
						server.IsDirty = true;
					}
					else
						throw new MissingIntegrationPackException("The application was unable to retrieve the configuration from the server");
					refetchSettings = true;
				}
				else
				{
					var dirty = false;
					if (!string.Equals(Profile.IntegrationPackVersion, server.IntegrationPackVersion))
					{
						server.IntegrationPackVersion = Profile.IntegrationPackVersion;
						dirty = true;
					}
					// The cache expiry only ever moves forward: an older or equal date from the
					// profile is ignored.
					if (Profile.DataCacheExpirationDate.HasValue && Profile.DataCacheExpirationDate.HasValue && Profile.DataCacheExpirationDate.Value > server.DataCacheExpirationDate)
					{
						server.DataCacheExpirationDate = Profile.DataCacheExpirationDate.Value;
						refetchSettings = true;
						dirty = true;
					}
					if (dirty) server.IsDirty = true;
				}
				if (server.GetIntegrationPackVersion() >= IntegrationPackVersions.v1_2_2_0)
					UpdateSettings(server, credentialProxy, refetchSettings);
			}
			else
				throw new MissingIntegrationPackException("The application was unable to retrieve the configuration from the server");
			server.Initialized = true;
		}

		/// <summary>
		/// Fetches enabled configuration rows, up to server.PageSize of them. It keeps one row per
		/// ConfigID, choosing the locale variant with GetValueOrDefault and the highest overlayProp
		/// among them, and deserializes each row's Value as JSON into a ServerSetting. A value that
		/// fails to parse is logged and stored as null under its key instead of aborting the load.
		/// No rows at all replaces Settings with an empty dictionary.
		/// </summary>
		void UpdateSettings(RENVADEXServer server, GetCredentialProxy credentialProxy, bool refetchSettings)
		{
			var jsSerializer = new JavaScriptSerializer();
			if (refetchSettings)
			{
				var configFilter = "'Status'=" + @"""Enabled""";
				var settings = server.GetConfigList(credentialProxy, configFilter, "0", server.PageSize.ToString());
				if (settings == null || !settings.Any())
					server.Settings = new Dictionary<string, ServerSetting>();
				else
				{
					var RawSettings = settings
								.GroupBy(s => s.ConfigID)
								.Select(s => GetValueOrDefault(s, server.Locale, l => l.Locale, p => p.ConfigID, (key, c) => c.OrderBy(i => i.overlayProp).LastOrDefault()))
								.ToDictionary(s => s.ConfigID, s =>
								{
									try
									{
										return jsSerializer.Deserialize<ServerSetting>(s.Value);
									}
									catch (Exception e) { Logger.Debug(e); }

									return default(ServerSetting);
								});
					server.Settings = RawSettings;
				}
			}
		}

		/// <summary>
		/// Picks among rows in preference order: rows whose locale starts with the given locale
		/// (ignoring case), then rows with an empty locale, then simply the first row. Inside the
		/// chosen set, rows are grouped by key, resultSelector reduces each group, and the result
		/// for the last group is returned. Example: with locale "de" and rows de_DE overlay 0,
		/// de_DE overlay 1 and an empty-locale row, the two de_DE rows form one group and the
		/// selector returns overlay 1. An empty locale string counts every row with a non-null
		/// locale as local. Empty input returns default.
		/// </summary>
		public static TSource GetValueOrDefault<TSource, TKey>(IEnumerable<TSource> source, string locale, Func<TSource, string> localeSelector, Func<TSource, TKey> keySelector, Func<TKey, IEnumerable<TSource>, TSource> resultSelector)
		{
			if (source.Any())
			{
				var tmp = source.Where(p => localeSelector(p) != null && localeSelector(p).StartsWith(locale, System.StringComparison.InvariantCultureIgnoreCase));

				if (tmp.Any())
				{
					return tmp.GroupBy(keySelector, resultSelector).Last();
				}

				var tmp1 = source.Where(p => string.IsNullOrEmpty(localeSelector(p)));
				if (tmp1.Any())
					return tmp1.GroupBy(keySelector, resultSelector).Last();

				return source.First();
			}
			else
				return default(TSource);
		}

		/// <summary>
		/// Derives per-module rights from the group list by substring matching. "User" or "Master"
		/// grants user, submitter and viewer; "Submitter" grants submitter and viewer; "Viewer"
		/// grants only viewer; anything else clears all three. Example: groups containing "Problem
		/// Submitter" and "Incident Viewer" give Problem submitter and viewer, Incident viewer
		/// only, and no Work Order or Change rights. Because Contains matches substrings, a longer
		/// group name that contains one of these names also counts.
		/// </summary>
		protected void UpdateUser(GetCredentialProxy credentialProxy, RENVADEXServer server, string loginID, string groups, string groupIDs)
		{
			if (server != null)
			{
				#region GetUserGroup
				// With no group text, only an error is logged and every rights flag keeps its
				// previous value.
				if (string.IsNullOrWhiteSpace(groups)) Logger.Error(new ApplicationException("UpdateUser: unable to retrieve Group membership!"));
				else
				{
					server.CurrentUser.Groups = groups;
					server.CurrentUser.GroupIDs = groupIDs;

					if (groups.Contains("Incident User") || groups.Contains("Incident Master"))
					{
						server.CurrentUser.IsIncidentUser = true;
						server.CurrentUser.IsIncidentSubmitter = true;
						server.CurrentUser.IsIncidentViewer = true;
					}
					else
					{
						server.CurrentUser.IsIncidentUser = false;

						if (groups.Contains("Incident Submitter"))
						{
							server.CurrentUser.IsIncidentSubmitter = true;
							server.CurrentUser.IsIncidentViewer = true;
						}
						else
						{
							server.CurrentUser.IsIncidentSubmitter = false;
							if (groups.Contains("Incident Viewer"))
								server.CurrentUser.IsIncidentViewer = true;
							else
								server.CurrentUser.IsIncidentViewer = false;
						}
					}

					if (groups.Contains("Work Order User") || groups.Contains("Work Order Master"))
					{
						server.CurrentUser.IsWorkorderUser = true;
						server.CurrentUser.IsWorkorderSubmitter = true;
						server.CurrentUser.IsWorkorderViewer = true;
					}
					else
					{
						server.CurrentUser.IsWorkorderUser = false;

						if (groups.Contains("Work Order Submitter"))
						{
							server.CurrentUser.IsWorkorderSubmitter = true;
							server.CurrentUser.IsWorkorderViewer = true;
						}
						else
						{
							server.CurrentUser.IsWorkorderSubmitter = false;
							if (groups.Contains("Work Order Viewer"))
								server.CurrentUser.IsWorkorderViewer = true;
							else
								server.CurrentUser.IsWorkorderViewer = false;

						}
					}

					if (groups.Contains("Infrastructure Change User") || groups.Contains("Infrastructure Change Master"))
					{
						server.CurrentUser.IsChangeUser = true;
						server.CurrentUser.IsChangeViewer = true;
						server.CurrentUser.IsChangeSubmitter = true;
					}
					else
					{
						server.CurrentUser.IsChangeUser = false;

						// This test uses "Infrastructure Change Submit", which also matches any
						// group name that contains it, such as "Infrastructure Change Submitter".
						if (groups.Contains("Infrastructure Change Submit"))
						{
							server.CurrentUser.IsChangeSubmitter = true;
							server.CurrentUser.IsChangeViewer = true;
						}
						else
						{
							server.CurrentUser.IsChangeSubmitter = false;
							if (groups.Contains("Infrastructure Change Viewer"))
								server.CurrentUser.IsChangeViewer = true;
							else
								server.CurrentUser.IsChangeViewer = false;
						}
					}

					if (groups.Contains("Problem User") || groups.Contains("Problem Master"))
					{
						server.CurrentUser.IsProblemUser = true;
						server.CurrentUser.IsProblemSubmitter = true;
						server.CurrentUser.IsProblemViewer = true;
					}
					else
					{
						server.CurrentUser.IsProblemUser = false;
						if (groups.Contains("Problem Submitter"))
						{
							server.CurrentUser.IsProblemSubmitter = true;
							server.CurrentUser.IsProblemViewer = true;
						}
						else
						{
							server.CurrentUser.IsProblemSubmitter = false;
							if (groups.Contains("Problem Viewer"))
								server.CurrentUser.IsProblemViewer = true;
							else
								server.CurrentUser.IsProblemViewer = false;
						}
					}
				}
				#endregion
				#region GetUserDetails
				// Looks up the person record with exactly the profile's login and copies its name,
				// company and IDs onto CurrentUser. Only the value "No" marks a user as
				// non-support staff; null or any other value counts as support staff.
				if (server.CurrentUser != null && !string.IsNullOrWhiteSpace(loginID))
				{
					var Users = server.GetPeopleLight(credentialProxy, $"'Remedy Login ID' = \"{loginID}\"", "0", "1");
					if (Users != null && Users.Any())
					{
						var User = Users.First();
						server.CurrentUser.Company = User.Company;
						server.CurrentUser.Login_ID = User.Login_ID;
						server.CurrentUser.Last_Name = User.Last_Name;
						server.CurrentUser.Full_Name = User.Full_Name;
						server.CurrentUser.First_Name = User.First_Name;
						server.CurrentUser.Person_ID = User.Person_ID;
						server.CurrentUser.IsSupportStaff = !(User.Support_Staff == "No");

						// For non-support staff, a delegate is installed that restricts queries to
						// Request records within the user's on-behalf-of scope. OBOScope and
						// expirationDate live in the closure, so the scope is fetched on first use
						// and again only after its expiration passes. A scope without an
						// expiration date is kept for the delegate's lifetime. Support staff leave
						// whatever OBOScopeDown was set before.
						if (User.Support_Staff == "No")
						{
							DateTime? expirationDate = null;
							string OBOScope=null;
							QualBuilderService.OBOScopeDown = async (cred) =>
							{
								if (OBOScope == null || (expirationDate.HasValue && expirationDate.Value < DateTime.Now))
								{
									var scope = await System.Threading.Tasks.Task.Run(async () => await server.ServiceAsyncOBO(cred, "GET_OBO_UNION_SCOPE", "$USER$"));
									var tableQual2 = scope?.TableQual2;
									expirationDate = scope?.ExpirationDate;
									
									OBOScope = QualBuilder.AND(QualBuilder.QualEquals("Record_Type", "Request"), "(" + tableQual2 + ")");
								}
								return OBOScope;
							};
						}
					}
				}
				#endregion
			}
			
		}

		/// <summary>
		/// Copies a fully fetched profile onto the server. It reloads and reports the license,
		/// records configuration telemetry, moves the cache expiry forward and applies matching
		/// patterns, timeouts, page size, web paths and installed applications. A blank text
		/// setting or a non-positive number resets that property through ResetProperty instead of
		/// storing the empty value.
		/// </summary>
		void UpdateProfileProperties(RENVADEXServer server, RENVADEX.Core.SOAP.Remedy.DATA.AppProfile Profile)
		{

			server.InstanceId = Profile.InstanceId;
			server.LastModifiedDate = Profile.Modified_Date;
			server.IntegrationPackVersion = Profile.IntegrationPackVersion;
			server.ServerVersion = Profile.version;
			// Clearing the terms matters because ReadLicenseTerms only runs when LicenseTerms is
			// null; this forces the new license text to be verified again.
			server.LicenseTerms = null;
			if (!string.IsNullOrWhiteSpace(Profile.ServerLicense))
			{
				// Line breaks inside the license text are stripped after trimming, so a license
				// pasted across several lines imports the same as one on a single line.
				server.ServerLicense = Regex.Replace(Profile.ServerLicense.Trim(), @"\r|\n", "");
				ReadLicenseTerms(server);
				try
				{
					if (server.LicenseTerms != null)
					{
						var properties = new Dictionary<string, string> {
							{ "Url",server.URL },
							{ "ARServer",server.ServerName },
							{ "SubscriptionID",server.LicenseTerms.SubscriptionID },
							{ "UserLicenses",server.LicenseTerms.UserLicenses.ToString()},
							{ "ClientLicenses",server.LicenseTerms.ClientLicenses.ToString()},
							{ "Validity",server.LicenseTerms.Validity.ToString("o") },
							{ "Unlimited",server.LicenseTerms.Unlimited.ToString() },
							{ "URLs",server.LicenseTerms.URLs },
							{"Servers",server.LicenseTerms.Servers }
						};
						Globals.TelemetryClient.TrackEvent("ServerLicense", properties, null);
					}
				}
				catch (Exception ex) { Logger.Warning(ex); }
			}
			else
			{
				// Without a license text, the stored license and subscription are cleared from the
				// server and from telemetry, so ValidateServerLicense then applies its fixed
				// thresholds for unlicensed servers.
				server.ServerLicense = null;
				server.SubscriptionID = null;
				Globals.TelemetryClient.Context.User.AccountId = null;
				Globals.Telemetry.SetGlobalProperty("SubscriptionID", null);
			}

			try
			{
				var properties = new Dictionary<string, string> {
							{ "InstanceId", server.InstanceId },
							{ "Url",server.URL },
							{ "ARServer",server.ServerName },
							{ "SubscriptionID",server.SubscriptionID },
							{"Server","DORVIMEX Remedy RENVADEX " + Profile.version },
							{"Server Component Version",Profile.IntegrationPackVersion },
							{"Server Language",Profile.serverlanguage },

							{"Database Type",Profile.dbtype },
							{"Database Version",Profile.dbversion },
							{"Database CharSet",Profile.dbcharset },

							{"Localized Server",Profile.localizedserver }
				};
				Globals.TelemetryClient.TrackEvent("ServerConfiguration", properties, null);
				// The same property set sent to telemetry is kept on the server as a JSON string.
				server.ServerProperties = new JavaScriptSerializer().Serialize(properties);
			}
			catch (Exception ex) { Logger.Warning(ex); }

			// An explicit expiry date only moves the cache expiry forward. Without one, the
			// profile's Modified_Date serves as the minimum expiry, so editing the profile also
			// invalidates older cached data.
			if (Profile.DataCacheExpirationDate.HasValue)
			{
				if (Profile.DataCacheExpirationDate.Value > server.DataCacheExpirationDate)
					server.DataCacheExpirationDate = Profile.DataCacheExpirationDate.Value;
			}
			else if (Profile.Modified_Date > server.DataCacheExpirationDate)
				server.DataCacheExpirationDate = Profile.Modified_Date;

			if (string.IsNullOrWhiteSpace(Profile.ShortIDSeparator)) server.ResetProperty("ShortIDSeparator");
			else server.ShortIDSeparator = Profile.ShortIDSeparator;

			if (string.IsNullOrWhiteSpace(Profile.IncidentMatchingPattern)) server.ResetProperty("IncidentMatchingPattern");
			else server.IncidentMatchingPattern = Profile.IncidentMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.WorkorderMatchingPattern)) server.ResetProperty("WorkorderMatchingPattern");
			else server.WorkorderMatchingPattern = Profile.WorkorderMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.ChangeMatchingPattern)) server.ResetProperty("ChangeMatchingPattern");
			else server.ChangeMatchingPattern = Profile.ChangeMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.ProblemMatchingPattern)) server.ResetProperty("ProblemMatchingPattern");
			else server.ProblemMatchingPattern = Profile.ProblemMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.KnownErrorMatchingPattern)) server.ResetProperty("KnownErrorMatchingPattern");
			else server.KnownErrorMatchingPattern = Profile.KnownErrorMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.TaskMatchingPattern)) server.ResetProperty("TaskMatchingPattern");
			else server.TaskMatchingPattern = Profile.TaskMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.RequestMatchingPattern)) server.ResetProperty("RequestMatchingPattern");
			else server.RequestMatchingPattern = Profile.RequestMatchingPattern;

			if (string.IsNullOrWhiteSpace(Profile.VendorIDMatchingPattern)) server.ResetProperty("VendorIDMatchingPattern");
			else server.VendorIDMatchingPattern = Profile.VendorIDMatchingPattern;

			// Any non-blank value other than exactly "Yes" stores false; a blank value resets the
			// property.
			if (string.IsNullOrWhiteSpace(Profile.CIMatchFQDN)) server.ResetProperty("CIMatchFQDN");
			else server.CIMatchFQDN = (Profile.CIMatchFQDN == "Yes");

			if (string.IsNullOrWhiteSpace(Profile.CIMatchingPattern)) server.ResetProperty("CIMatchingPattern");
			else server.CIMatchingPattern = Profile.CIMatchingPattern;

			if (Profile.ReceiveTimeout > 0) server.ReceiveTimeout = Profile.ReceiveTimeout;
			else server.ResetProperty("ReceiveTimeout");

			if (Profile.SendTimeout > 0) server.SendTimeout = Profile.SendTimeout;
			else server.ResetProperty("SendTimeout");

			if (Profile.GetListPageSize > 0) server.PageSize = Profile.GetListPageSize;
			else server.ResetProperty("PageSize");

			server.SmartITUrl = Profile.SmartItWebPath;

			server.DWPUrl = Profile.DWPWebPath;

			server.CharSet = Profile.dbcharset;

			// Only the first space-separated token is parsed as the version. Example: "9.1.04 SP2"
			// parses "9.1.04". Text that Version cannot parse raises an Exception wrapping the
			// parse error.
			try
			{
				if (!string.IsNullOrWhiteSpace(Profile.version))
				{
					Version version = null;
					if (Profile.version.Contains(" "))
					{
						var strArray2 = Profile.version.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
						if (strArray2.Length != 0)
						{
							if (strArray2.Length == 1)
							{
								version = new Version(strArray2[0]);
							}
							else
							{
								version = new Version(strArray2[0]);
								string str = strArray2[1];
							}
						}
					}
					else
					{
						version = new Version(Profile.version);
					}
					if (version != null)
					{
						int num = version.Major;
					}
				}
			}
			catch (Exception ex) { throw new Exception("Unable to Parse Server Verion", ex); }

			// A blank Applications list leaves every installed-application flag unchanged.
			// Otherwise each flag is set on a substring match or reset when absent. Problem
			// Management turns on both Problem and KnownError, and Service Request Management
			// turns on InstalledAPP_WorkOrder.
			if (!string.IsNullOrWhiteSpace(Profile.Applications))
			{
				if (Profile.Applications.Contains("Task Management System")) server.InstalledAPP_Task = true;
				else server.ResetProperty("InstalledAPP_Task");

				if (Profile.Applications.Contains("DORVIMEX Remedy Incident Management")) server.InstalledAPP_Incident = true;
				else server.ResetProperty("InstalledAPP_Incident");

				if (Profile.Applications.Contains("DORVIMEX Remedy Change Management")) server.InstalledAPP_Change = true;
				else server.ResetProperty("InstalledAPP_Change");
				if (Profile.Applications.Contains("DORVIMEX Remedy Problem Management"))
				{
					server.InstalledAPP_Problem = true;
					server.InstalledAPP_KnownError = true;
				}
				else
				{
					server.ResetProperty("InstalledAPP_Problem");
					server.ResetProperty("InstalledAPP_KnownError");
				}
				if (Profile.Applications.Contains("DORVIMEX Service Request Management")) server.InstalledAPP_WorkOrder = true;
				else server.ResetProperty("InstalledAPP_WorkOrder");

				if (Profile.Applications.Contains("DORVIMEX Service Level Management")) server.SLM_Enabled = true;
				else server.ResetProperty("SLM_Enabled");
				if (Profile.Applications.Contains("DORVIMEX Remedy Asset Management")) server.InstalledAPP_Asset = true;
				else server.ResetProperty("InstalledAPP_Asset");
			}
		}
		#endregion
		/// <summary>
		/// Initializes the server first, then uses double-checked locking on preLoadSyncLock so the
		/// list of enum and template requests runs once per server. The return values are ignored
		/// here. The search-field load is started without awaiting it; a fault is only logged, and
		/// IsPreLoaded is set before that load finishes.
		/// </summary>
		public void PreFetch(RENVADEXServer server, GetCredentialProxy credentialProxy)
		{
			InitCheck(server, credentialProxy);
			if (!server.IsPreLoaded)
				lock (preLoadSyncLock)
					if (!server.IsPreLoaded)
					{
						server.GetEnumValues(credentialProxy, "SHR:Union_OverviewConsole", 1000000164, null);
						server.GetEnumValues(credentialProxy, "SHR:Union_OverviewConsole", 1000000163, null);
						server.GetEnumValues(credentialProxy, "SHR:Union_OverviewConsole", 1000000162, null);
						server.GetEnumValues(credentialProxy, "SHR:Union_OverviewConsole", 301569501, null);
						server.GetEnumValues(credentialProxy, "MSO:Union_OverviewConsole", 301626500, null);
						server.GetEnumValues(credentialProxy, "CHG:Infrastructure Change", 7, null);
						server.GetEnumValues(credentialProxy, "HPD:Help Desk", 7, null);
						server.GetEnumValues(credentialProxy, "PBM:Problem Investigation", 7, null);
						server.GetEnumValues(credentialProxy, "TMS:Task", 7, null);
						server.GetEnumValues(credentialProxy, "WOI:WorkOrder", 7, null);
						server.GetXamlTemplates(credentialProxy);

						server.GetSearchFieldsAsync(credentialProxy, null).ContinueWith((t) => { Logger.Write(LogLevel.Error, t.Exception); }, TaskContinuationOptions.OnlyOnFaulted);
						server.IsPreLoaded = true;
					}
		}

		#region LOV Settings
		/// <summary>
		/// Keeps one registry row per login, machine GUID and machine name, where $USER$ in the
		/// query stands for the current login. An existing row has its logon time, email and name
		/// refreshed, using the first match if several exist; otherwise a new row is created with
		/// the device details.
		/// </summary>
		public void RegisterUser(RENVADEXServer server, GetCredentialProxy credentialProxy, string userEmail, string userName)
		{
			var MachineGuid = CoreUtil.GetMachineGuid();
			var MachineName = Environment.MachineName;
			var registries = server.GetUserRegistryList(credentialProxy, $"'UserLoginID'=$USER$ AND 'DeviceGUID'=\"{MachineGuid}\" AND 'DeviceName'=\"{MachineName}\"", "0", "1000");
			if (registries != null && registries.Any())
			{
				//Update Registry Record
				server.SetUserRegistry(credentialProxy, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping3Proxy(update =>
				{
					update.Request_ID = registries.First().Request_ID;
					update.LastLogon = DateTime.Now;
					update.UserEmail = userEmail;
					update.UserEmail = userEmail;
					update.UserName = userName;
				}));
			}
			else
			{

				//Submit new UserRegistry
				server.CreateUserRegistry(credentialProxy, new RENVADEX.Core.SOAP.Remedy.DATA.InputMapping1Proxy(create =>
				{
					create.DeviceGUID = MachineGuid;
					create.DeviceName = MachineName;
					create.LastLogon = DateTime.Now;
					create.UserEmail = userEmail;
					create.UserName = userName;
				}));
			}
		}
		#endregion

		#region Lookup Values and properties
		/// <summary>
		/// Replaces both the "$LOCALE$" and "$\LOCALE$" spellings with server.Locale. Example:
		/// "'160' Like \"$LOCALE$%\"" with locale "fr" becomes "'160' Like \"fr%\"". A null server
		/// or value returns the value unchanged.
		/// </summary>
		private string ExpandKeywords(RENVADEXServer server, string value)
		{
			if (server != null && value != null)
			{
				if (value.Contains("$LOCALE$")) value = value.Replace("$LOCALE$", server.Locale);
				if (value.Contains("$\\LOCALE$")) value = value.Replace("$\\LOCALE$", server.Locale);
			}
			return value;
		}

		/// <summary>
		/// Returns the enum rows of one form field from the highest overlayProp layer only, with
		/// one row per enumId, the last one seen. Example: overlay 0 has {0:"New", 1:"Open"} and
		/// overlay 2 has {0:"New", 1:"Active"}; only the overlay 2 rows are returned. A blank form,
		/// a fieldId of 0 or no rows gives null.
		/// </summary>
		protected IEnumerable<RENVADEX.Core.SOAP.Remedy.DATA.OutputMapping5EnumValues> GetRawEnums(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, int fieldId)
		{
			if (!string.IsNullOrWhiteSpace(formName) && fieldId != 0)
			{
				//get the underlaying values
				var filter = $"'resolvedName'=\"{formName}\"AND'fieldId'={fieldId}";

				var EnumValues = server.GetEnumList(credentialProxy, filter, "0", "1000");

				if (EnumValues != null && EnumValues.Any())
				{
					return EnumValues
						.GroupBy(e => e.overlayProp).OrderBy(g => g.Key).Last()
						.GroupBy(e => e.enumId).Select(e => e.Last());
				}
			}
			return null;
		}

		/// <summary>
		/// Builds RenvadexEnum items from the raw field enums and then labels them. Labels supplied
		/// by the caller are joined by enum ID. Without them, localized labels are read from SYS
		/// menu items whose Locale starts with server.Locale and whose Menu Value 1 equals an enum
		/// value. Enums without a matching label keep the label given by their constructor.
		/// </summary>
		public RenvadexEnum[] GetEnumValues(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, int fieldId, Dictionary<int, string> labels)
		{
			if (!string.IsNullOrWhiteSpace(formName) && fieldId != 0)
			{
				var EnumValues = GetRawEnums(server, credentialProxy, formName, fieldId);
				if (EnumValues != null && EnumValues.Any())
				{
					var RawEnums = EnumValues.Select(e => new RenvadexEnum(e.enumId, e.value))
																		.ToArray();
					if (labels != null && labels.Any())
						RawEnums
							.Join(labels, e => e.ID, l => l.Key, (e, l) => new { e, l })
							.ToList()
							.ForEach(j => j.e.Label = j.l.Value);
					else
					{
						var menuFilter = QualBuilder.AND(
													QualBuilder.QualLike("Locale", server.Locale + "%"),
													QualBuilder.OR(RawEnums.Select(e => QualBuilder.QualEquals("Menu Value 1", e.Value)).ToArray()
											));
						var MenuEnums = server.GetSysMenuItemMenuItems(credentialProxy, menuFilter, "0", "1000");
						if (MenuEnums != null && MenuEnums.Any())
							RawEnums
								.Join(MenuEnums.Distinct(_SysMenuItemLabelComparer), e => e.Value, l => l.Menu_Value_1, (e, l) => new { e, l })
								.ToList()
								.ForEach(j =>
								{
									j.e.Label = j.l.Menu_Label_1;
									j.e.Locale = j.l.Locale;
								});
					}
					return RawEnums;
				}
			}
			return null;
		}

		internal static SysMenuItemLabelComparer _SysMenuItemLabelComparer = new SysMenuItemLabelComparer();
		/// <summary>
		/// Two menu items are equal when both Menu_Value_1 and Menu_Label_1 match; two nulls are
		/// also equal. The hash combines the same two strings with the usual 17 and 31 multipliers
		/// and treats a null string as 0, so equal items always hash alike.
		/// </summary>
		internal class SysMenuItemLabelComparer : IEqualityComparer<RENVADEX.Core.SOAP.Remedy.DATA.SysMenuItem>
		{
			public bool Equals(RENVADEX.Core.SOAP.Remedy.DATA.SysMenuItem Item1, RENVADEX.Core.SOAP.Remedy.DATA.SysMenuItem Item2)
			{
				if (Item1 != null && Item2 != null)
					return string.Equals(Item1.Menu_Value_1, Item2.Menu_Value_1) && string.Equals(Item1.Menu_Label_1, Item2.Menu_Label_1);

				return (Item1 == null && Item2 == null);
			}

			public int GetHashCode(RENVADEX.Core.SOAP.Remedy.DATA.SysMenuItem Item)
			{
				return (17 * 31 + (Item.Menu_Value_1?.GetHashCode() ?? 0))
									* 31 + (Item.Menu_Label_1?.GetHashCode() ?? 0);
			}
		}
		/// <summary>
		/// Resolves a named menu source, using the last row of its highest overlayProp layer, and
		/// builds enums according to its SourceTypes: SYS menu items, status reason menu items, or
		/// the enums of a form field. Each branch can regroup the result with the source's group
		/// pattern. An unknown source type, a missing source or no matching items returns null.
		/// Query failures are rethrown as ContextualException carrying the qualification that was
		/// used.
		/// </summary>
		public RenvadexEnum[] GetEnumValues(RENVADEXServer server, GetCredentialProxy credentialProxy, string dataSourceName, Dictionary<int, string> labels)
		{
			if (!string.IsNullOrWhiteSpace(dataSourceName))
			{
				var filter = $"'DataSourceName'=\"{dataSourceName}\"";

				var dataSources = server.GetMenuSourceList(credentialProxy, filter, "0", "1000");
				if (dataSources != null && dataSources.Any())
				{
					var menuSoruce = dataSources.GroupBy(e => e.overlayProp).OrderBy(g => g.Key).Last().Select(e => e).Last();
					if (menuSoruce != null)
					{
						if (menuSoruce.SourceTypes.Equals("SYS:Menu Items"))
						{
							var filters = new List<string>();
							if (!string.IsNullOrWhiteSpace(menuSoruce.MenuTypeName)) filters.Add(QualBuilder.QualEquals("Menu Type", menuSoruce.MenuTypeName));
							if (!string.IsNullOrWhiteSpace(menuSoruce.BaseForm)) filters.Add(QualBuilder.QualEquals("Form Name01", menuSoruce.BaseForm));
							if ((menuSoruce.FieldIdSpecified && menuSoruce.FieldId > 0)) filters.Add(QualBuilder.QualEquals("Field ID", menuSoruce.FieldId.ToString()));
							if (!string.IsNullOrWhiteSpace(menuSoruce.filter)) filters.Add(menuSoruce.filter);
							// Rows with a null Locale are always requested, together with rows
							// whose Locale starts with server.Locale. Below, the localized rows
							// replace the whole set when any exist; otherwise the null-locale rows
							// are used.
							if (String.IsNullOrWhiteSpace(server.Locale)) filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
							else filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));

							if (filters.Any())
							{
								var qual = QualBuilder.AND(filters.ToArray());
								try
								{
									IEnumerable<RENVADEX.Core.SOAP.Remedy.DATA.SysMenuItem> MenuItems = server.GetSysMenuItemMenuItems(credentialProxy, qual, "0", "1000");
									if (MenuItems != null && MenuItems.Any())
									{
										var localedMenuItems = MenuItems.Where(e => e.Locale != null && e.Locale.StartsWith(server.Locale, StringComparison.InvariantCultureIgnoreCase));
										if (localedMenuItems.Any()) MenuItems = localedMenuItems;
										// One item is kept per Selection_Code, the last one seen.
										// The second OrderBy replaces the first as the primary
										// key, but because LINQ sorting is stable, items with
										// equal Menu_Order_1 keep their Selection_Code order.
										// Menu_Visible is true only for "Yes", ignoring case.
										var enums = MenuItems.Where(e => e.Selection_CodeSpecified)
															.GroupBy(e => e.Selection_Code)
															.Select(e => e.Last())
															.OrderBy(e => e.Selection_Code)
															.OrderBy(e => e.Menu_Order_1)
															.Select(e => new RenvadexEnum(e.Selection_Code, e.Menu_Value_1, e.Menu_Label_1, e.Locale) { Menu_Visible = string.Equals(e.Menu_Visible, "Yes", StringComparison.InvariantCultureIgnoreCase) })
															.ToArray();

										if (!string.IsNullOrWhiteSpace(menuSoruce.GroupPatern)) return GroupEnumValues(enums, menuSoruce.GroupPatern, menuSoruce.GroupReplacePatern, menuSoruce.replacementString);
										return enums;
									}
								}
								catch (Exception ex) { throw new ContextualException(ex.Message, ex, qual); }
							}
						}
						else if (menuSoruce.SourceTypes.Equals("SYS:Status Reason Menu Items"))
						{
							var filters = new List<string> { QualBuilder.QualEquals("Status", "Enabled") };
							if (!string.IsNullOrWhiteSpace(menuSoruce.BaseForm)) filters.Add(QualBuilder.QualEquals("Form Name", menuSoruce.BaseForm));
							if (!string.IsNullOrWhiteSpace(menuSoruce.filter)) filters.Add(menuSoruce.filter);
							if (String.IsNullOrWhiteSpace(server.Locale)) filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
							else filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));
							if (filters.Any())
							{
								var qual = QualBuilder.AND(filters.ToArray());
								try
								{
									var MenuItems = server.GetSysStatusReasonMenuItemList(credentialProxy, qual, "0", "1000");
									if (MenuItems != null && MenuItems.Any())
									{
										var localedMenuItems = MenuItems.Where(e => e.Locale != null && e.Locale.StartsWith(server.Locale, StringComparison.InvariantCultureIgnoreCase)).ToArray();
										// Caller-supplied labels are used only when no localized
										// rows came back. They overwrite Status_Reason_Menu_Item
										// on the fetched rows, matched by Selection_Code.
										if (localedMenuItems.Any()) MenuItems = localedMenuItems;
										else if (labels != null)
										{
											MenuItems
												.Join(labels, e => e.Selection_Code, l => l.Key, (e, l) => new { e, l })
												.ToList()
												.ForEach(j => j.e.Status_Reason_Menu_Item = j.l.Value);
										}

										var enums = MenuItems.Where(e => e.Selection_CodeSpecified)
															.OrderBy(e => e.Selection_Code)
															.OrderBy(e => e.Menu_Order_1)
															.Select(e => new RenvadexEnum(e.Selection_Code, e.Status_Reason_Menu_Item, e.Status_Reason_Menu_Item, e.Locale)
															{
																Selection_Field_Value = e.Selection_Field_Value ?? 0,
																Character_Field_Value = e.Character_Field_Value,
																Menu_Visible = string.Equals(e.Menu_Visible, "Yes", StringComparison.InvariantCultureIgnoreCase),
																SortOrder = e.Menu_Order_1
															}).ToArray();

										// When the source names a form field, each enum's Value is
										// replaced by that field's raw enum value with the same
										// ID. Because Join is an inner join, enums without a
										// matching raw enum are dropped from the result.
										if (!string.IsNullOrWhiteSpace(menuSoruce.BaseForm) && menuSoruce.FieldId > 0)
										{
											var rawEnums = GetRawEnums(server, credentialProxy, menuSoruce.BaseForm, menuSoruce.FieldId);
											if (rawEnums != null && rawEnums.Any())
											{
												var joined = enums.Join(rawEnums, e => e.ID, r => r.enumId, (e, r) => new { e, r });
												joined.ToList().ForEach(j => j.e.Value = j.r.value);
												enums = joined.Select(j => j.e).ToArray();
											}
										}

										if (!string.IsNullOrWhiteSpace(menuSoruce.GroupPatern)) return GroupEnumValues(enums, menuSoruce.GroupPatern, menuSoruce.GroupReplacePatern, menuSoruce.replacementString);
										return enums;
									}
								}
								catch (Exception ex) { throw new ContextualException(ex.Message, ex, qual); }
							}
						}
						else if (menuSoruce.SourceTypes.Equals("FieldEnums"))
						{
							// Delegates to the field-based overload and passes the caller's labels
							// through unchanged.
							if (!string.IsNullOrWhiteSpace(menuSoruce.BaseForm) && menuSoruce.FieldId > 0)
								{
								var vals = GetEnumValues(server, credentialProxy, menuSoruce.BaseForm, menuSoruce.FieldId, labels);
								if (!string.IsNullOrWhiteSpace(menuSoruce.GroupPatern)) return GroupEnumValues(vals, menuSoruce.GroupPatern, menuSoruce.GroupReplacePatern, menuSoruce.replacementString);
								return vals;
							}
						}
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Walks the values in order. A label that matches matchingPattern becomes the current
		/// group header, optionally rewritten with replacingPattern and replacement, and is not
		/// itself returned. Every other value gets the latest header as its Group, or null before
		/// the first header. Values with blank labels are dropped. Example: the labels
		/// "[Hardware]", "Laptop", "[Software]" and "Editor", with pattern "^\[" and replacing
		/// pattern "[\[\]]", give Laptop in group "Hardware" and Editor in group "Software".
		/// </summary>
		private RenvadexEnum[] GroupEnumValues(IEnumerable<RenvadexEnum> values, string matchingPattern, string replacingPattern, string replacement)
		{
			var grouped = new List<RenvadexEnum>();
			if (values != null)
			{
				string firstItemGroupHeader = null;
				foreach (var value in values)
					if (!String.IsNullOrWhiteSpace(value.Label))
					{
						if (Regex.IsMatch(value.Label, matchingPattern))
						{
							if (string.IsNullOrWhiteSpace(replacingPattern)) firstItemGroupHeader = value.Label;
							else firstItemGroupHeader = Regex.Replace(value.Label, replacingPattern, replacement ?? string.Empty);
						}
						else
						{
							value.Group = firstItemGroupHeader;
							grouped.Add(value);
						}
					}
			}
			return grouped.ToArray();
		}

		/// <summary>
		/// Maps a server field property to the client model, applying override precedence:
		/// maxLengthOverride over maxLength, a non-blank defaultValueOverride over defaultValue,
		/// and TypeOverride over everything for datatype, otherwise ENUM when a menu source is set,
		/// otherwise the raw datatype. A field is Required when it is force-required or fOption is
		/// 1. MinLines and MaxLines use -1 when absent, and either one being present makes the
		/// field multiline.
		/// </summary>
		public RenvadexProperty InjectProperty(RENVADEXServer server, RENVADEX.Core.SOAP.Remedy.DATA.FieldProperty ARProp, bool IsUnicode)
		{
			RenvadexProperty jsonProp = new RenvadexProperty() {
				ClientView = ARProp.ClientView,
				TicketType = ARProp.TicketType,
				BaseForm = ARProp.BaseForm,
				FieldId = ARProp.FieldId,
				fieldName = ARProp.fieldName,
				OOBFieldName = ARProp.OOBFieldName,
				Binding = ARProp.Binding,
				DefaultKeyBinding = ARProp.DefaultKeyValueBinding,
				MapTo = ARProp.MapTo,
				Region = ARProp.Region,
				Visibility = ARProp.Visibility,
				SortOrder = ARProp.SortOrder,
				ReadOnly = string.Equals(ARProp.ReadOnly, "ReadOnly")
			};

			jsonProp.Required = string.Equals(ARProp.ForceRequired, "ForceRequired") || ARProp.fOption == 1;
			jsonProp.ForceRequired = string.Equals(ARProp.ForceRequired, "ForceRequired");
			jsonProp.IsRequiredExpression = ARProp.ForceRequiredQual;

			jsonProp.MaxLength = (ARProp.maxLengthOverride.HasValue ? ARProp.maxLengthOverride.Value : ARProp.maxLength);
			jsonProp.lengthUnits = (LengthUnits)ARProp.lengthUnits;
			jsonProp.HideMaxLength = string.Equals(ARProp.HideMaxLength, "HideMaxLength");

			jsonProp.fieldType = ARProp.fieldType;
			jsonProp.defaultValue = (string.IsNullOrWhiteSpace(ARProp.defaultValueOverride) ? ARProp.defaultValue : ARProp.defaultValueOverride);
			jsonProp.datatype = (ARProp.TypeOverride.HasValue ? ARProp.TypeOverride.Value : (string.IsNullOrWhiteSpace(ARProp.MenuSourceName) ? ARProp.datatype : (int)AR_DATA_TYPE.ENUM));
			jsonProp.rangeHigh = ARProp.rangeHigh;
			jsonProp.rangeLow = ARProp.rangeLow;
			jsonProp.charMenu = ARProp.charMenu;
			jsonProp.pattern = ARProp.pattern;

			jsonProp.MenuSourceName = ARProp.MenuSourceName;
			jsonProp.DataProvider = ARProp.DataProvider;
			jsonProp.Locale = ARProp.Locale;
			jsonProp.BindingGroup = ARProp.BindingGroup;
			jsonProp.Group = ARProp.Group;
			jsonProp.SelectedItemQual = ARProp.SelectedItemQual;
			jsonProp.Style = ARProp.Style;
			jsonProp.DataTemplate = ARProp.DataTemplate;
			jsonProp.QualOverride = ExpandKeywords(server, ARProp.ProviderQualOverride);
			jsonProp.ValueMember = ARProp.ProviderValueMemberOverride;
			// The long display-property text is preferred. It is also the fallback source of the
			// label and of the radio enum type below.
			jsonProp.DispProp = string.IsNullOrWhiteSpace(ARProp.propLong) ? ARProp.propShort : ARProp.propLong;
			jsonProp.Watermark = ARProp.Watermark;
			jsonProp.IsMultiline = (ARProp.MinLines.HasValue || ARProp.MaxLines.HasValue);
			jsonProp.MinLines = ARProp.MinLines.HasValue ? ARProp.MinLines.GetValueOrDefault() : -1;
			jsonProp.MaxLines = ARProp.MaxLines.HasValue ? ARProp.MaxLines.GetValueOrDefault() : -1;
			jsonProp.Dock = ARProp.Dock;
			jsonProp.VerticalAlignment = ARProp.VerticalAlignment;
			jsonProp.HorizontalAlignment = ARProp.HorizontalAlignment;

			jsonProp.LabelPosition = ARProp.LabelPosition;
			jsonProp.DisplayMode = ARProp.DisplayMode;
			jsonProp.SharedSize = string.Equals(ARProp.SharedSize, "SharedSize");
			jsonProp.AcceptsReturn = string.Equals(ARProp.AcceptsReturn, "AcceptsReturn");
			jsonProp.LiveFiltering = ARProp.LiveFiltering;
			jsonProp.PopupHostName = ARProp.PopupHostName;
			jsonProp.SimpleDropDown = string.Equals(ARProp.DropDownStyle, "Simple");

			jsonProp.API = ARProp.API;

			// Label precedence: a LabelSource beginning with BINDING or MULTIBINDING is kept as
			// is, then LabelOverride, then the cleaned form label, then the LABEL entry parsed
			// from the display properties. A missing or empty LABEL entry is logged at debug
			// level, and parse errors are logged without failing the mapping.
			if (!string.IsNullOrWhiteSpace(ARProp.LabelSource) && (ARProp.LabelSource.StartsWith("BINDING") || ARProp.LabelSource.StartsWith("MULTIBINDING")))
				jsonProp.Label = ARProp.LabelSource;
			else if (!string.IsNullOrWhiteSpace(ARProp.LabelOverride)) jsonProp.Label = ARProp.LabelOverride;
			else if (!string.IsNullOrWhiteSpace(ARProp.label)) jsonProp.Label = CleanLabel(ARProp.label);
			else if (!string.IsNullOrWhiteSpace(jsonProp.DispProp))
			{
				try
				{
					var dispProp = jsonProp.DispProp.ExtractDisplayProperties(IsUnicode);
					if (dispProp != null && dispProp.ContainsKey(AR_DPROP.LABEL))
					{
						if (string.IsNullOrWhiteSpace(dispProp[AR_DPROP.LABEL].Value as string))
							Logger.Metadata.Debug(new ContextualException($"[{ARProp.FieldId}:{ARProp.fieldName ?? ARProp.OOBFieldName}] Display Property 'LABEL' is Empty", jsonProp.DispProp));
						jsonProp.Label = CleanLabel(dispProp[AR_DPROP.LABEL].Value as string);
					}
					else Logger.Metadata.Debug(new ContextualException($"[{ARProp.FieldId}:{ARProp.fieldName ?? ARProp.OOBFieldName}] Display Property 'LABEL' is MISSING", jsonProp.DispProp));
				}
				catch (Exception ex) { Logger.Error(ex); }
			}


			// This test uses the raw datatype, not the override. enumtype is parsed as an integer
			// from the DATA_RADIO display property; a missing key leaves it unset, and a parse
			// failure is logged and also leaves it unset.
			if (ARProp.datatype == 6)
			{
				try
				{
					var DispProp = jsonProp.DispProp.ExtractDisplayProperties(IsUnicode);
					if (DispProp != null && DispProp.ContainsKey(AR_DPROP.DATA_RADIO)) jsonProp.enumtype = Int32.Parse(DispProp[AR_DPROP.DATA_RADIO].Value as string);
				}
				catch (Exception ex) { Logger.Error(ex); }
			}
			return jsonProp;
		}

		/// <summary>
		/// Removes any trailing run of '+', '*' and whitespace. Example: "Summary *" becomes
		/// "Summary", and "Notes+ " becomes "Notes". Blank input returns null.
		/// </summary>
		public string CleanLabel(string value)
		{
			if (string.IsNullOrWhiteSpace(value)) return null;
			return Regex.Replace(value, @"[+*\s]{1,}$", string.Empty);
		}

		/// <summary>
		/// Same locale preference as the generic GetValueOrDefault. Rows are keyed by OOBFieldName,
		/// or by the FieldId text when that is blank; each key keeps its highest overlayProp row,
		/// and the last key's row is returned. Empty input returns null.
		/// </summary>
		public static RENVADEX.Core.SOAP.Remedy.DATA.FieldProperty GetValueOrDefault(IEnumerable<RENVADEX.Core.SOAP.Remedy.DATA.FieldProperty> qry, string Locale)
		{
			if (qry.Any())
			{
				var local = qry.Where(p => p.Locale != null && p.Locale.StartsWith(Locale, System.StringComparison.InvariantCultureIgnoreCase));

				if (local.Any()) return local.GroupBy(p => (string.IsNullOrWhiteSpace(p.OOBFieldName) ? p.FieldId.ToString() : p.OOBFieldName), (key, g) => g.OrderBy(p => p.overlayProp).Last()).Last();

				var global = qry.Where(p => string.IsNullOrEmpty(p.Locale));

				if (global.Any()) return global.GroupBy(p => (string.IsNullOrWhiteSpace(p.OOBFieldName) ? p.FieldId.ToString() : p.OOBFieldName), (key, g) => g.OrderBy(p => p.overlayProp).Last()).Last();

				return qry.First();
			}
			return null;
		}

		/// <summary>
		/// Needs both a view and a ticket type; otherwise null is returned. Rows above CURRENT_API
		/// are dropped and the rest are sorted by API before grouping, so within a key the stable
		/// overlay sort leaves the higher API row last on ties. Example: rows with API 1 and API 2
		/// for the same field, both at overlay 0, resolve to the API 2 row.
		/// </summary>
		public RenvadexProperty[] GetProperties(RENVADEXServer server, GetCredentialProxy credentialProxy, string viewName, string ticketType)
		{
			if (!string.IsNullOrWhiteSpace(viewName) && !string.IsNullOrWhiteSpace(ticketType))
			{
				var filters = new List<string> {
					QualBuilder.QualEquals("Status", "Enabled"),
					QualBuilder.QualEquals("ClientView", viewName),
					QualBuilder.QualEquals("TicketType", ticketType)
				};

				if (String.IsNullOrWhiteSpace(server.Locale)) filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
				else filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));

				var filter = QualBuilder.AND(filters.ToArray());
				var Props = server.GetPropertyList(credentialProxy, filter, "0", "1000");
				if (Props != null && Props.Any())
					return Props.Where(p => p.API <= CURRENT_API)
						.OrderBy(p => p.API)
						.GroupBy(p => (string.IsNullOrWhiteSpace(p.OOBFieldName) ? p.FieldId.ToString() : p.OOBFieldName), (key, g) => GetValueOrDefault(g, server.Locale))
						.Select(p => InjectProperty(server, p, server.IsUnicode))
						.ToArray();
			}

			return null;
		}

		/// <summary>
		/// Copies a provider row into the client model. Marker strings become flags only on an
		/// exact match, for example CacheMode "Cache". SearchLimit is raised to at least 10, so 5
		/// or 0 becomes 10. The label falls back to ProviderName.
		/// </summary>
		public RenvadexProvider InjectProvider(RENVADEXServer server, RENVADEX.Core.SOAP.Remedy.DATA.DataProvider ARProvider)
		{
			var temp = new RenvadexProvider()
			{
				ProviderName = ARProvider.ProviderName,
				ProviderTypes = ARProvider.ProviderTypes,
				WebService = ARProvider.WebService,
				WebOperationName = ARProvider.WebOperationName,
				Qualification = ARProvider.Qualification,
				Filter = ARProvider.filter,
				KeyMember = ARProvider.KeyMember,
				DisplayMember = ARProvider.DisplayMember,
				ValueMember = ARProvider.ValueMember,
				SortBy = ARProvider.SortBy,
				DistinctMember = ARProvider.DistinctMember,
				ItemTemplate = ARProvider.ItemTemplate,
				SelectedItemTemplate = ARProvider.SelectedItemTemplate,

				MinInputLength = ARProvider.MinInputLength,
				Delay = ARProvider.Delay,
				GroupMember = ARProvider.GroupMember,
				GroupDisplayMember = ARProvider.GroupDisplayMember,
				GroupTemplate = ARProvider.GroupTemplate,
				ItemInGroupTemplate = ARProvider.ItemInGroupTemplate,
				SearchTemplate = ARProvider.SearchTemplate,
				TooltipTemplate = ARProvider.TooltipTemplate,
				QuerySize = ARProvider.QuerySize,
				CascadingGroup = string.Equals("CascadingGroup", ARProvider.CascadingGroup),
				Cache = string.Equals("Cache", ARProvider.CacheMode),
				SearchLimit = Math.Max(10, ARProvider.SearchLimit),
				Localize = string.Equals("Localize", ARProvider.Localize),
				Locale = server.Locale,
				API = ARProvider.API,
				Label = ARProvider.Label ?? ARProvider.ProviderName,
				Watermark = ARProvider.Watermark,
				Form = ARProvider.BaseForm,
				ContentType = ARProvider.TicketType,
				IsGlobalSearch = string.Equals("Global Search", ARProvider.IsGlobalSearch),
				SelectedItemQual = ARProvider.SelectedItemQual,
				FormMember = ARProvider.FormMember,
				KeySelectorExpression = ARProvider.KeySelector,
				SelectorExpression = ARProvider.Selector
			};

			// For localized providers, a qualification that mentions neither 'Locale' nor field
			// '160' is wrapped with a locale clause before the keywords are expanded. Example:
			// with locale "en", 'Status'="Enabled" becomes ('Status'="Enabled") AND ('160' =
			// $\NULL$ OR '160' Like "en%"). A null qualification stays null.
			if (temp.Localize)
				temp.QualPostProcessing = qual =>
				{
					if (qual == null) return null;

					//check if string contains 'Locale' or 160
					if (!qual.Contains("'Locale'") && !qual.Contains("'160'")) qual = "(" + qual + ") AND ('160' = $\\NULL$ OR '160' Like \"$LOCALE$%\")";
					return ExpandKeywords(server, qual);
				};
			return temp;
		}

		/// <summary>
		/// Same locale preference as the generic GetValueOrDefault, with rows keyed by ProviderName
		/// and the highest overlayProp row kept per name. Empty input returns null.
		/// </summary>
		public static RENVADEX.Core.SOAP.Remedy.DATA.DataProvider GetValueOrDefault(IEnumerable<RENVADEX.Core.SOAP.Remedy.DATA.DataProvider> qry, string Locale)
		{
			if (qry.Any())
			{
				var local = qry.Where(p => p.Locale != null && p.Locale.StartsWith(Locale, System.StringComparison.InvariantCultureIgnoreCase));

				if (local.Any()) return local.GroupBy(p => p.ProviderName, (key, g) => g.OrderBy(p => p.overlayProp).Last()).Last();

				var global = qry.Where(p => string.IsNullOrEmpty(p.Locale));

				if (global.Any()) return global.GroupBy(p => p.ProviderName, (key, g) => g.OrderBy(p => p.overlayProp).Last()).Last();

				return qry.First();
			}
			return null;
		}

		public IEnumerable<KeyValuePair<string, RenvadexProvider>> GetDataProviders(RENVADEXServer server, GetCredentialProxy credentialProxy, string[] ProviderNames)
		{
			var filters = new List<string> {
				QualBuilder.QualEquals("Status", "Enabled"),
			};
			if (ProviderNames != null && ProviderNames.Any())
				filters.Add(QualBuilder.OR(ProviderNames.Select(n => QualBuilder.QualEquals("ProviderName", n)).ToArray()));
			if (server.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0)
			{
				if (String.IsNullOrWhiteSpace(server.Locale)) filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
				else filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));
			}

			var filter = QualBuilder.AND(filters.ToArray());
			var Providers = server.GetDataProviderList(credentialProxy, filter, "0", "1000");

			if (Providers != null && Providers.Any())
			{
				var sorted = Providers.Where(p => p.API <= CURRENT_API).OrderBy(p => p.API).GroupBy(p => p.ProviderName).Select(p => GetValueOrDefault(p, server.Locale)).ToArray();
				if (sorted != null && sorted.Any())
					return sorted.Select(p => new KeyValuePair<string, RenvadexProvider>(p.ProviderName, InjectProvider(server, p)));
			}

			return null;
		}
		public async Task<RenvadexProvider> GetDataProvider(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, string contentType, bool? isGlobal)
		{
			if (server.GetIntegrationPackVersion() >= IntegrationPackVersions.v2_0_0_0 && !string.IsNullOrWhiteSpace(formName))
			{
				var filters = new List<string> {
					QualBuilder.QualEquals("Status", "Enabled"),
					};
				if (formName != null) filters.Add(QualBuilder.QualEquals("BaseForm", formName));
				if (contentType != null) filters.Add(QualBuilder.QualEquals("TicketType", contentType));

				if (isGlobal.HasValue) filters.Add(isGlobal.GetValueOrDefault(false) ? QualBuilder.QualEquals("IsGlobalSearch", "Global Search") : QualBuilder.QualNotEquals("IsGlobalSearch", "Global Search"));

				if (String.IsNullOrWhiteSpace(server.Locale)) filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
				else filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));
				var filter = QualBuilder.AND(filters.ToArray());
				var Providers = await System.Threading.Tasks.Task.Run(() => server.GetDataProviderList(credentialProxy, filter, "0", "1000")).ConfigureAwait(false);
				if (Providers != null && Providers.Any())
				{
					var sorted = Providers.Where(p => p.API <= CURRENT_API).OrderBy(p => p.API).GroupBy(p => p.ProviderName).Select(p => GetValueOrDefault(p, server.Locale)).ToArray();
					if (sorted != null && sorted.Any())
						return InjectProvider(server, sorted.FirstOrDefault());
				}
			}

			return null;
		}
		#endregion

		#region XamlTemplates
		public XamlTemplate InjectXamlTemplate(RENVADEX.Core.SOAP.Remedy.DATA.XamlTemplate ARXamlTemplate)
		{
			return new XamlTemplate
			{
				Name = ARXamlTemplate.Name,
				Value = ARXamlTemplate.Value,
				Categories = ARXamlTemplate.Categories,
				Matches = ARXamlTemplate.Matches,
				Priority = ARXamlTemplate.Priority
			};
		}

		/// <summary>
		/// Fetches enabled templates without locale or API filtering and keeps the highest
		/// overlayProp row per Name. Like GetDataProviders, the mapped pairs are deferred and
		/// rebuilt on each enumeration.
		/// </summary>
		public IEnumerable<KeyValuePair<string, XamlTemplate>> GetXamlTemplates(RENVADEXServer server, GetCredentialProxy credentialProxy)
		{
			var filter = QualBuilder.QualEquals("Status", "Enabled");
			var Templates = server.GetXamlTemplateList(credentialProxy, filter, "0", "1000");
			if (Templates != null && Templates.Any())
			{
				var grouped = Templates.GroupBy(p => p.Name, (key, g) => g.OrderBy(p => p.overlayProp).Last());

				if (grouped != null && grouped.Any())
					return grouped.Select(t => new KeyValuePair<String, XamlTemplate>(t.Name, InjectXamlTemplate(t)));
			}

			return null;
		}
		#endregion

		#region Client Scripts
		public ClientScript InjectClientScrip(RENVADEX.Core.SOAP.Remedy.DATA.ClientScript ARClientScrip)
		{
			return new ClientScript()
			{
				ScriptName = ARClientScrip.ScriptName,
				ClientView = ARClientScrip.ClientView,
				TicketType = ARClientScrip.TicketType,
				BaseForm = ARClientScrip.BaseForm,
				FieldId = ARClientScrip.FieldId,
				Type = ARClientScrip.Type,
				Label = ARClientScrip.Label,
				Watermark = ARClientScrip.Watermark,
				Title = ARClientScrip.Title,
				Subtitle = ARClientScrip.Subtitle,
				SortOrder = ARClientScrip.SortOrder,
				Script = ARClientScrip.Script,
				DialogViewName = ARClientScrip.DialogViewName,
				MenuSourceName = ARClientScrip.MenuSourceName,
				CanExecuteScript = ARClientScrip.CanExecute,
				Width = ARClientScrip.Width,
				Height = ARClientScrip.Height,
				Style = ARClientScrip.Style
			};
		}

		/// <summary>
		/// Same locale preference as the generic GetValueOrDefault, with rows keyed by ScriptName
		/// and the highest overlayProp row kept per name. Empty input returns null.
		/// </summary>
		public static RENVADEX.Core.SOAP.Remedy.DATA.ClientScript GetValueOrDefault(IEnumerable<RENVADEX.Core.SOAP.Remedy.DATA.ClientScript> qry, string Locale)
		{
			if (qry.Any())
			{
				var local = qry.Where(p => p.Locale != null && p.Locale.StartsWith(Locale, System.StringComparison.InvariantCultureIgnoreCase));

				if (local.Any()) return local.GroupBy(p => p.ScriptName, (key, g) => g.OrderBy(p => p.overlayProp).Last()).Last();

				var global = qry.Where(p => string.IsNullOrEmpty(p.Locale));

				if (global.Any()) return global.GroupBy(p => p.ScriptName, (key, g) => g.OrderBy(p => p.overlayProp).Last()).Last();

				return qry.First();
			}
			return null;
		}

		/// <summary>
		/// View and ticket type are optional filters here, unlike GetProperties, so blank values
		/// return scripts for every view or type. The final ToArray maps each script once.
		/// </summary>
		public ClientScript[] GetClientScrips(RENVADEXServer server, GetCredentialProxy credentialProxy, string viewName, string ticketType)
		{
			var filters = new List<string> {
					QualBuilder.QualEquals("Status", "Enabled"),
				};
			if (!string.IsNullOrWhiteSpace(viewName))
				filters.Add(QualBuilder.QualEquals("ClientView", viewName));
			if (!string.IsNullOrWhiteSpace(ticketType))
				filters.Add(QualBuilder.QualEquals("TicketType", ticketType));
			if (String.IsNullOrWhiteSpace(server.Locale))
				filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
			else
				filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));

			var filter = QualBuilder.AND(filters.ToArray());
			var Scripts = server.GetClientScriptList(credentialProxy, filter, "0", "1000");
			if (Scripts != null && Scripts.Any())
			{
				var sorted = Scripts
									.Where(script => script.API <= CURRENT_API)
									.OrderBy(script => script.API)
									.GroupBy(p => p.ScriptName)
									.Select(script => GetValueOrDefault(script, server.Locale));
				if (sorted != null && sorted.Any())
					return sorted
						.Select(script => InjectClientScrip(script))
						.ToArray();
			}

			return null;
		}
		#endregion


		#region Status & StatusGroups
		/// <summary>
		/// Builds a new, fixed set of status groups on each call. StatusGroupOutput maps group
		/// names, and the term "open" for groups whose Open is true, onto these status lists; the
		/// last three groups set Open to false.
		/// </summary>
		public IEnumerable<StatusGroup> GetStatusGroups()
		{
			return new StatusGroup[] {
				new StatusGroup() {
					Name = "Upcoming",
					Label = "Draft / Planning",
					IsTimeLimited = false,
					Status = new string[] { "New", "Draft", "In Cart", "Staged", "Planning", "Planning In Progress" }
				},
				new StatusGroup() {
					Name = "WaitingApproval",
					Label = "Waiting for Approval / Review",
					IsTimeLimited = false,
					Status = new string[] { "In Review", "Under Review", "Request For Authorization", "Waiting Approval", "Request For Change", "Scheduled For Review", "Scheduled For Approval" }
				},
				new StatusGroup() {
					Name = "Ongoing",
					Label = "Ongoing",
					IsTimeLimited = false,
					Status = new string[] { "Submitted", "Assigned", "In Progress", "Under Investigation", "Work In Progress", "Scheduled For Correction", "Assigned To Vendor", "Scheduled", "Implementation In Progress" }
				},
				new StatusGroup() {
					Name = "Pending",
					Label = "Pending",
					IsTimeLimited = false,
					Status = new string[] { "Pending", "Waiting", "No Action Planned" }
				},
				new StatusGroup() {
					Name = "Resolved",
					Label = "Resolved / Completed",
					IsTimeLimited = false,
					Open = false,
					Status = new string[] { "Completed", "Resolved", "Corrected" }
				},
				new StatusGroup() {
					Name = "Closed",
					Label = "Closed",
					IsTimeLimited = true,
					IsCheckedByDefault = false,
					Open = false,
					Status = new string[] { "Closed" }
				},
				new StatusGroup() {
					Name = "Cancelled",
					Label = "Cancelled / Bypassed",
					IsTimeLimited = true,
					IsCheckedByDefault = false,
					Open = false,
					Status = new string[] { "Cancelled", "Bypassed", "Rejected" }
				}
			};
		}
		#endregion
		/// <summary>
		/// Filled by GetFieldsAsync and handed out by reference from SearchMenuItems, so callers
		/// see entries added after they got the list.
		/// </summary>
		private List<SearchMenuItem> _searchMenuItems = new List<SearchMenuItem>();
		private DateTime _lastTokenTime;
		/// <summary>
		/// Cached after the first successful load and shared by every server passed to this
		/// provider instance; the first server's field metadata is the one kept.
		/// </summary>
		FieldMatch[] _fields;
		Action _publishedCallback;
		/// <summary>
		/// Stores the callback that GetFieldsAsync invokes once a load finishes, and returns the
		/// live list, which may still be empty at this point.
		/// </summary>
		public List<SearchMenuItem> SearchMenuItems(Action publishedCallback)
		{
			_publishedCallback = publishedCallback;

			return _searchMenuItems;
		}
		/// <summary>
		/// An AsyncLock from Nito.AsyncEx is used because the load awaits inside the critical
		/// section, where a plain lock statement cannot be used.
		/// </summary>
		Nito.AsyncEx.AsyncLock mutex = new Nito.AsyncEx.AsyncLock();

		/// <summary>
		/// The term "open", ignoring case, expands to every status of the Open groups; any other
		/// term matches a group name, ignoring case. Equal joins one qualification per status with
		/// OR, and NotEqual joins "!=" qualifications with AND. Example: "pending" with Equal
		/// yields three Status qualifications for Pending, Waiting and No Action Planned, joined by
		/// OR. An unknown term yields an empty string.
		/// </summary>
		string StatusGroupOutput(IQualBuilder qualBuilder, string name, string term, Type type, QuickSearchExpression.OperationTypes operation)
		{
			var StatusGroups = GetStatusGroups();

			var qualOperator = operation == QuickSearchExpression.OperationTypes.NotEqual ? "!=" : "=";
			var joinQuals = operation == QuickSearchExpression.OperationTypes.NotEqual ? "AND" : "OR";

			IEnumerable<string> statuses;
			if (string.Compare(term, "open", true) == 0)
				statuses = StatusGroups.Where(s => s.Open).SelectMany(s => s.Status);
			else
				statuses = StatusGroups.Where(s => string.Compare(s.Name, term, true) == 0).SelectMany(s => s.Status);

			if (statuses.Any())
				return qualBuilder.Join(joinQuals, statuses.Select(s => qualBuilder.Qual(name, qualOperator, s)).ToArray());
			else return string.Empty;
		}

		/// <summary>
		/// Loads the field metadata once using double-checked locking on the async mutex, seeding
		/// two built-in entries: status, which customizes only the term "open", and statusgroup. If
		/// the load throws, _fields stays null and the next call tries again. Results are then
		/// filtered by form: a null form returns the overview-console fields, fields with form "."
		/// and fields without a form.
		/// </summary>
		public async Task<FieldMatch[]> GetFieldsAsync(RENVADEXServer server, GetCredentialProxy credentialProxy, string form)
		{

			if (_fields == null)
				using (await mutex.LockAsync())
				{
					if (_fields == null)
					{
						var fieldHash = new Dictionary<string, FieldMatch>()
						{
							{
								"MSO:Union_OverviewConsole.status",new FieldMatch("MSO:Union_OverviewConsole","Status",new string[]{ "Status"},ConjunctionTypes.Or,new Type[]{typeof(string)})
								{
									CustomOutput=(qualBuilder, name, term, type, operation) =>
									  {
											if (string.Compare("open",term,true)!=0) return null;
											return StatusGroupOutput(qualBuilder,name,term,type,operation);
									  }
								}
							},
							{
								"MSO:Union_OverviewConsole.statusgroup",new FieldMatch("MSO:Union_OverviewConsole","statusgroup",new string[]{"Status"},ConjunctionTypes.Or,new Type[]{typeof(string)})
								{
									CustomOutput=StatusGroupOutput
								}
							}
						};

						_searchMenuItems.Clear();
						await System.Threading.Tasks.Task.Run(() =>
						{
							// The first query asks for fields whose Locale equals server.Locale
							// exactly, unlike the prefix matching used elsewhere. Only when it
							// returns nothing are the null-locale fields used.
							var fields = server.GetSearchFieldList(credentialProxy, $"'Status' = \"Enabled\" AND 'Locale' = \"{server.Locale}\"", "0", "1000");
							if (fields == null || !fields.Any())
								fields = server.GetSearchFieldList(credentialProxy, $"'Status' = \"Enabled\" AND 'Locale' = $NULL$", "0", "1000");

							if (fields != null && fields.Any())
							{
								foreach (var f in fields)
								{
									try
									{
										// Each line of Names is one field name; lines are trimmed
										// and blank lines are dropped.
										var names = f.Names.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
																		.Select(n => n.Trim()).Where(n => !string.IsNullOrWhiteSpace(n)).ToArray();

										RenvadexEnum[] jsonValue = null;

										try
										{
											if (!string.IsNullOrWhiteSpace(f.JsonValues))
											{
												// Normalizes loose JSON into an array before
												// deserializing. Example: {"ID":1},{"ID":2}, loses
												// its trailing comma and becomes
												// [{"ID":1},{"ID":2}]. Malformed JSON is logged as a
												// warning and leaves Values null.
												f.JsonValues = f.JsonValues.Trim().Trim(',');
												if (!f.JsonValues.StartsWith("[")) f.JsonValues = "[" + f.JsonValues;
												if (!f.JsonValues.EndsWith("]")) f.JsonValues = f.JsonValues + "]";
												jsonValue = new JavaScriptSerializer().Deserialize<RenvadexEnum[]>(f.JsonValues);
											}
										}
										catch (Exception ex)
										{
											Logger.Write(LogLevel.Warning, ex);
										}

										// Keys combine the form, defaulting to the overview
										// console, with the lowercased, trimmed alias. Example: a
										// null form with alias " Assignee " gives
										// "MSO:Union_OverviewConsole.assignee".
										var key = (f.Form?.Trim() ?? "MSO:Union_OverviewConsole") + "." + f.Alias?.Trim()?.ToLower();

										if (names.Length > 0 && !string.IsNullOrWhiteSpace(key))
										{
											// The first row for a key wins, except for the
											// built-in status key, which server rows may still
											// configure. Rows typed as menu separators or menu
											// items define no field but can still add search menu
											// entries below.
											if (!fieldHash.ContainsKey(key) || string.Equals("MSO:Union_OverviewConsole.status", key))
											{
												if (string.Compare("menuSeparator", f.Value_Type, true) != 0 && string.Compare("menuItem", f.Value_Type, true) != 0)
												{
													FieldMatch field;
													// When the key is the built-in status key and Form
													// is exactly the overview console or ".", the
													// existing status entry is updated in place so its
													// CustomOutput survives; every other row gets a new
													// FieldMatch.
													if (!string.Equals("MSO:Union_OverviewConsole", f.Form) && !string.Equals(".", f.Form) || !string.Equals("MSO:Union_OverviewConsole.status", key))
													{
														field = new FieldMatch(f.Form, f.Alias?.Trim(), names);
														// The term "$ME$", ignoring case, is replaced by a
														// CurrentUser value chosen by substring of the field
														// name, checked in the order PersonId, Firstname,
														// Lastname, Email, Login, with Full_Name as the
														// fallback. Example: a name containing "Login"
														// resolves to Login_ID. Any other term is returned
														// unchanged.
														field.Resolver = (name, term) =>
														{
															if (string.Equals(term, "$ME$", System.StringComparison.InvariantCultureIgnoreCase))
															{
																if (name.IgnoreCaseContains("PersonId")) return server?.CurrentUser?.Person_ID;
																else if (name.IgnoreCaseContains("Firstname")) return server?.CurrentUser?.First_Name;
																else if (name.IgnoreCaseContains("Lastname")) return server?.CurrentUser?.Last_Name;
																else if (name.IgnoreCaseContains("Email")) return server?.CurrentUser?.Email;
																else if (name.IgnoreCaseContains("Login")) return server?.CurrentUser?.Login_ID;
																else if (name.IgnoreCaseContains("Login")) return server?.CurrentUser?.Login_ID;
																else return server?.CurrentUser?.Full_Name;
															}
															else return term;
														};
													}
													else
													{
														field = fieldHash["MSO:Union_OverviewConsole.status"];
													}

													// Any Value_Type other than int, enum or datetime,
													// including null, maps to string.
													switch (f.Value_Type)
													{
														case "int":
															field.types = new Type[] { typeof(int) };
															break;
														case "enum":
															field.types = new Type[] { typeof(RenvadexEnum) };
															break;
														case "datetime":
															field.types = new Type[] { typeof(DateTime) };
															break;
														case "string":
														default:
															field.types = new Type[] { typeof(String) };
															break;
													}
													field.Values = jsonValue;

													// FieldConjunction changes only when a value is
													// given: exactly "OR" means Or and any other text
													// means And. DefaultConjunction becomes null when
													// blank.
													if (!string.IsNullOrWhiteSpace(f.FieldConjunction))
														field.FieldConjunction = string.Equals(f.FieldConjunction, "OR") ? ConjunctionTypes.Or : ConjunctionTypes.And;
													field.DefaultConjunction = (!string.IsNullOrWhiteSpace(f.DefaultConjunction) ? (string.Equals(f.DefaultConjunction, "OR") ? ConjunctionTypes.Or : ConjunctionTypes.And) : new Nullable<ConjunctionTypes>());
													// The status key already exists, so it is never
													// added again; every other key reaches this point
													// only when it is not yet present.
													if (!string.Equals("MSO:Union_OverviewConsole.status", key))
														fieldHash.Add(key, field);

													field.IsDefault = string.Equals("Yes", f.IsDefault);
												}
											}
										}
										// Menu entries are added for any row with a Menu value,
										// including separators and rows whose field was skipped.
										if (!string.IsNullOrEmpty(f.Menu))
											_searchMenuItems.Add(helper.GetMenuItem(f, names, jsonValue));
									}
									catch (Exception ex) { Logger.Write(LogLevel.Warning, new ApplicationException($"Unable to process search field Alias '{f.Alias}'", ex)); }
								}

							
								// Iterates over a snapshot, because AddIfnotExist adds to
								// fieldHash, and changing a Dictionary while enumerating it
								// throws. Single-name fields also get aliases from the name
								// without spaces and without underscores. Example:
								// "Assigned_Group" adds "assigned_group" and "assignedgroup".
								// DateTime fields whose Key lacks "date" also get Key + "Date".
								foreach (var field in fieldHash.Values.ToList())
								{
									if (field.Names.Length == 1)
									{
										var name = field.Names[0].Replace(" ", string.Empty);

										AddIfnotExist(name, field);
										AddIfnotExist(name.Replace("_", string.Empty), field);

										if (field.types.Contains(typeof(DateTime)) && !field.Key.ToLower().Contains("date")) AddIfnotExist(field.Key + "Date", field);
									}
								}
							}
						}).ConfigureAwait(false);
						// The cache is published only after the whole load succeeds, and the
						// stored callback is then notified.
						_fields = fieldHash.Values.ToArray();
						_publishedCallback?.Invoke();

						// Stores a clone under the lowercased alias, with Key set to the alias as
						// given. Existing keys are never overwritten, so the fields from the
						// server rows keep priority over the derived aliases.
						void AddIfnotExist(string alias, FieldMatch field)
						{
							var name = alias.ToLower();
							if(!string.IsNullOrWhiteSpace(name) && !fieldHash.ContainsKey(name))
							{
							var fieldalias = field.Clone();
							fieldalias.Key = alias;
							fieldHash.Add(name, fieldalias);
							}
						}
					}
				}


			if (form == null)
				return _fields.Where(f => string.Equals(f.Form, "MSO:Union_OverviewConsole") || string.Equals(f.Form, ".") || f.Form==null).ToArray();
			return _fields.Where(f => string.Equals(f.Form, form)).ToArray();
		}

		/// <summary>
		/// Returns null below pack 2.0.0.0. The base form defaults to the overview console. Rows
		/// are collapsed per Request_ID to one locale variant with the highest overlayProp, then
		/// ordered by SortOrder before mapping.
		/// </summary>
		public async Task<SortItem[]> GetSortItems(RENVADEXServer server, GetCredentialProxy credentialProxy, string formName, string contentType)
		{
			if (server.GetIntegrationPackVersion() < IntegrationPackVersions.v2_0_0_0) return null;
			
			var filters = new List<string> {
				QualBuilder.QualEquals("Status", "Enabled"),
			};
			if (formName == null) filters.Add(QualBuilder.QualEquals("BaseForm", "MSO:Union_OverviewConsole"));
			else filters.Add(QualBuilder.QualEquals("BaseForm", formName));
			if (contentType != null) filters.Add(QualBuilder.QualEquals("ContentType", contentType));

			if (String.IsNullOrWhiteSpace(server.Locale)) filters.Add(QualBuilder.QualEquals("Locale", Keywords.NULL));
			else filters.Add(QualBuilder.OR(QualBuilder.QualLike("Locale", server.Locale + "%"), QualBuilder.QualEquals("Locale", Keywords.NULL)));

			var filter = QualBuilder.AND(filters.ToArray());
			var Providers = await System.Threading.Tasks.Task.Run(() => server.GetSortItemList(credentialProxy, filter, "0", "1000")).ConfigureAwait(false);
			if (Providers != null && Providers.Any())
				return Providers.GroupBy(s => s.Request_ID)
							.Select(s => GetValueOrDefault(s, server.Locale, l => l.Locale, p => p.Request_ID, (key, c) => c.OrderBy(i => i.overlayProp).LastOrDefault()))
							.OrderBy(s=>s.SortOrder)
							.Select(s => InjectSortItem(server,s))
							.ToArray();
			return null;
		}

		/// <summary>
		/// DefaultSortDirection is parsed with Enum.TryParse, which is case-sensitive and also
		/// accepts numeric text such as "1" for Descending. Null or unparsable text falls back to
		/// Ascending. CustomSort is split into lines by SplitLine.
		/// </summary>
		private SortItem InjectSortItem(RENVADEXServer server,RENVADEX.Core.SOAP.Remedy.DATA.ARSortItem i) {
			//CustomSort
			var res=new SortItem()
			{
				Label = i.Label,
				ToolTip = i.ToolTip,
				SortOrder = i.SortOrder,
				Property = i.Property,
				PropertyType = i.Type,
				DefaultSortDirection = Enum.TryParse<ListSortDirection>(i.DefaultSortDirection, out var outp) ? (ListSortDirection)outp : ListSortDirection.Ascending,
				DescendingLabel = i.DescendingLabel,
				AscendingLabel = i.AscendingLabel,
				CustomSort=i.CustomSort.SplitLine()
			};
			return res;
		}
	}
}
