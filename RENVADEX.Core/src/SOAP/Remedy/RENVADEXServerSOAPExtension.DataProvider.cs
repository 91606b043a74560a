/*
 * Wraps several SOAP services as extension methods on RENVADEXServer: list queries for field
 * properties, menu sources, data providers, system menu items, status reason menu items and XAML
 * templates, plus create and set for data providers. Each core method takes a NetworkCredential
 * and an authentication string, copies them into an AuthenticationInfo, and passes a lambda to
 * server.Call, typed by client class, port type and result type. Public overloads taking a
 * GetCredentialProxy hand the matching core method as a method group to BaseWS.GetResponse.
 * Callback overloads hand it to BaseWS.GetAsync with a Dispatcher and the response and error
 * callbacks. Async list cores await the generated operation and unwrap the array from its response
 * wrapper.
 */
namespace RENVADEX.Core.SOAP.Remedy
{
	using RENVADEX.Core.SOAP.Remedy.DATA;
	using System;
	using System.IO;
	using System.Media;
	using System.Net;
	using System.ServiceModel;
	using System.Threading.Tasks;
	using System.Timers;
	using System.Windows.Forms;
	using System.Web.Services;
	using System.Windows.Threading;
	using System.Xml.Serialization;

	public static partial class RENVADEXServerSOAPExtension
	{
        /// <summary>
        /// Async query of FieldProperty records through the DataProperties port. Qualification,
        /// startRecord and maxLimit are not parsed or checked here. A call with "0" and "50" puts
        /// exactly those two strings into InputMapping52, and any conversion is left to the
        /// service. A null credential throws on the first property read, before any request is
        /// made.
        /// </summary>
        public static async Task<FieldProperty[]> GetPropertyListAsync(this RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			// The header object is built before the call and captured by the lambda, so the
			// request carries this user name, password and authentication value. The same
			// credential and authentication are also given to Call itself.
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	// The result type argument is Task<GetListResponse3> because the lambda returns the
	      	// generated operation's task. Awaiting Call therefore yields the response wrapper, not
	      	// the array.
	      	var result = await server.Call<DataProperties_PortTypeClient, DataProperties_PortType, Task<GetListResponse3>>(credential, authentication: authentication,
				          async RenvadexService => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping52 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			// The null-conditional turns a null wrapper into a null array instead of an exception,
			// so callers must accept null as well as an empty array.
			return result?.GetListResponse;
        }

        public static async Task<FieldProperty[]> GetPropertyListAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // The compiler picks the GetPropertyListAsync overload that takes NetworkCredential
            // and authentication, because that is the one matching the delegate BaseWS.GetResponse
            // expects. Changing that overload's parameter list breaks this method group binding.
            return  await BaseWS.GetResponse<string, string, string, Task<FieldProperty[]>>(GetPropertyListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        /// <summary>
        /// Synchronous core for menu sources. It is neither public nor an extension method, so
        /// outside code reaches it only through the overloads below, which pass it as a delegate.
        /// The generated synchronous GetList returns MenuSource[] directly, so there is no wrapper
        /// to unwrap and Call's result is returned as it is.
        /// </summary>
        static MenuSource[] GetMenuSourceList(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = server.Call<DataMenuSources_PortTypeClient, DataMenuSources_PortType, MenuSource[]>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.GetList(_authenticationInfo, new InputMapping53 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result;
        }

        /// <summary>
        /// The explicit type arguments fix the three string parameters and the MenuSource[] result.
        /// This lets the method group bind to the credential-taking core above, not to this
        /// overload. The strings are forwarded in the order Qualification, startRecord, maxLimit.
        /// </summary>
        public static MenuSource[] GetMenuSourceList(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // For example, a Qualification string q with "0" and "100" reaches the core unchanged
            // and ends up in a single InputMapping53. BaseWS.GetResponse supplies only the server,
            // credential and authentication arguments.
            return BaseWS.GetResponse<string, string, string, MenuSource[]>(GetMenuSourceList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        
		/// <summary>
		/// Returns nothing itself. The array, or any error, is handed back only through
		/// responseCallback or errorCallback. The dispatcher and sender are passed to
		/// BaseWS.GetAsync untouched, and the synchronous core is the delegate it runs.
		/// </summary>
		public static void GetMenuSourceListAsync(this RENVADEXServer server, 
				object sender,
				GetCredentialProxy credentialProxy, 
				Dispatcher dispatcher,
				ResponseCallback<MenuSource[]>
				responseCallback,
				ErrorCallback errorCallback,
	
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
			)
		{
			BaseWS.GetAsync(sender, server, credentialProxy, GetMenuSourceList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
		}
        /// <summary>
        /// Async form of the menu source query, built the same way as the field property query but
        /// on DataMenuSources_PortType. The wrapper here is GetListResponse4, and the array is
        /// taken from its GetListResponse property.
        /// </summary>
        public static async Task<MenuSource[]> GetMenuSourceListAsync(this RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = await server.Call<DataMenuSources_PortTypeClient, DataMenuSources_PortType, Task<GetListResponse4>>(credential, authentication: authentication,
				          async RenvadexService => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping53 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result?.GetListResponse;
        }

        /// <summary>
        /// The method group resolves to the credential-taking GetMenuSourceListAsync above, for the
        /// same delegate-shape reason given for the field property overload.
        /// </summary>
        public static async Task<MenuSource[]> GetMenuSourceListAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            return  await BaseWS.GetResponse<string, string, string, Task<MenuSource[]>>(GetMenuSourceListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        /// <summary>
        /// Data providers are served by Providers_PortType. That one port type also handles the
        /// Create and Set operations later in this class, and InputMapping54 carries the three
        /// query strings.
        /// </summary>
        static DataProvider[] GetDataProviderList(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = server.Call<Providers_PortTypeClient, Providers_PortType, DataProvider[]>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.GetList(_authenticationInfo, new InputMapping54 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result;
        }

        public static DataProvider[] GetDataProviderList(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // Same delegating pattern as the menu source overload. Only the core delegate and the
            // DataProvider[] result type differ.
            return BaseWS.GetResponse<string, string, string, DataProvider[]>(GetDataProviderList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        
		/// <summary>
		/// Callback variant. The synchronous GetDataProviderList core does the work, and the
		/// outcome arrives through responseCallback or errorCallback.
		/// </summary>
		public static void GetDataProviderListAsync(this RENVADEXServer server, 
				object sender,
				GetCredentialProxy credentialProxy, 
				Dispatcher dispatcher,
				ResponseCallback<DataProvider[]>
				responseCallback,
				ErrorCallback errorCallback,
	
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
			)
		{
			BaseWS.GetAsync(sender, server, credentialProxy, GetDataProviderList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
		}
        /// <summary>
        /// Async data provider query. The generated wrapper is GetListResponse5, and a null wrapper
        /// gives a null array.
        /// </summary>
        public static async Task<DataProvider[]> GetDataProviderListAsync(this RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = await server.Call<Providers_PortTypeClient, Providers_PortType, Task<GetListResponse5>>(credential, authentication: authentication,
				          async RenvadexService => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping54 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result?.GetListResponse;
        }

        public static async Task<DataProvider[]> GetDataProviderListAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // Binds to the credential-taking async overload above, whose signature matches the
            // Task<DataProvider[]> delegate.
            return  await BaseWS.GetResponse<string, string, string, Task<DataProvider[]>>(GetDataProviderListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        /// <summary>
        /// Create differs from the list operations: it takes no query strings, only a proxy
        /// delegate that fills in the request. It returns the Request_ID string from
        /// OutputMapping62, or null when Call returns null.
        /// </summary>
        static string CreateDataProvider(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  InputMapping62Proxy Create1_8904dca4Proxy
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
			// The request object starts empty and is handed to the caller's proxy to populate, so
			// the caller never builds InputMapping62 itself. The proxy runs before Call, so the
			// filled object is what the lambda captures. A null proxy throws here, before any
			// network traffic.
			var Create1_8904dca4 = new InputMapping62(); 
            Create1_8904dca4Proxy.Invoke(Create1_8904dca4);

	      	var result = server.Call<Providers_PortTypeClient, Providers_PortType, OutputMapping62>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.Create(_authenticationInfo, Create1_8904dca4));
						  
			// The Request_ID is the only value taken from the create response. Every other field
			// of OutputMapping62 is discarded.
			return result?.Request_ID;
        }

        public static string CreateDataProvider(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  InputMapping62Proxy Create1_8904dca4Proxy
        )
        {
            // No explicit type arguments are given. The compiler infers them from the
            // InputMapping62Proxy parameter and the string result of the core CreateDataProvider.
            return BaseWS.GetResponse(CreateDataProvider, server, credentialProxy, Create1_8904dca4Proxy);
        }
        
		public static void CreateDataProviderAsync(this RENVADEXServer server, 
				object sender,
				GetCredentialProxy credentialProxy, 
				Dispatcher dispatcher,
				ResponseCallback<string>
				responseCallback,
				ErrorCallback errorCallback,
	
			  InputMapping62Proxy Create1_8904dca4Proxy
			)
		{
			// The proxy is passed through to GetAsync unchanged. It is invoked later, inside the
			// core, only when the call actually runs.
			BaseWS.GetAsync(sender, server, credentialProxy, CreateDataProvider, dispatcher, responseCallback, errorCallback, Create1_8904dca4Proxy);
		}

        public static async Task<string> CreateDataProviderAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  InputMapping62AsyncProxy Create_bb68c0cProxy
        )
        {
            // This passes an InputMapping62AsyncProxy, not the InputMapping62Proxy taken by the
            // synchronous and callback forms. The CreateAsync it binds to is therefore
            // the overload accepting that proxy type.
            return  await BaseWS.GetResponse(CreateAsync, server, credentialProxy, Create_bb68c0cProxy);
        }

        /// <summary>
        /// Set follows the same sequence as Create: build the auth header, create an empty
        /// InputMapping7, let the proxy fill it, then call Set on Providers_PortType. It returns
        /// the Request_ID of OutputMapping7 or null.
        /// </summary>
        static string SetDataProvider(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  InputMapping7Proxy Set1_967aae8cProxy
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
			// The order matters here as well: the proxy must populate the object before the Set
			// lambda runs, because the lambda sends this same instance.
			var Set1_967aae8c = new InputMapping7(); 
            Set1_967aae8cProxy.Invoke(Set1_967aae8c);

	      	var result = server.Call<Providers_PortTypeClient, Providers_PortType, OutputMapping7>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.Set(_authenticationInfo, Set1_967aae8c));
						  
			// A null result from Call yields a null string, not an exception.
			return result?.Request_ID;
        }

        public static string SetDataProvider(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  InputMapping7Proxy Set1_967aae8cProxy
        )
        {
            // Type arguments are inferred from InputMapping7Proxy and the string result, as in the
            // create overload.
            return BaseWS.GetResponse(SetDataProvider, server, credentialProxy, Set1_967aae8cProxy);
        }
        
		public static void SetDataProviderAsync(this RENVADEXServer server, 
				object sender,
				GetCredentialProxy credentialProxy, 
				Dispatcher dispatcher,
				ResponseCallback<string>
				responseCallback,
				ErrorCallback errorCallback,
	
			  InputMapping7Proxy Set1_967aae8cProxy
			)
		{
			// Callback form of Set. The synchronous SetDataProvider core runs through GetAsync,
			// and its Request_ID goes to responseCallback.
			BaseWS.GetAsync(sender, server, credentialProxy, SetDataProvider, dispatcher, responseCallback, errorCallback, Set1_967aae8cProxy);
		}

        public static async Task<string> SetDataProviderAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  InputMapping7AsyncProxy Set_5f4dc5c3Proxy
        )
        {
            // This takes an InputMapping7AsyncProxy, so overload resolution selects the
            // SetAsync that accepts that type rather than InputMapping7Proxy.
            return  await BaseWS.GetResponse(SetAsync, server, credentialProxy, Set_5f4dc5c3Proxy);
        }

        /// <summary>
        /// The system menu items port exposes its query as GetMenuItems rather than GetList.
        /// Otherwise it follows the same pattern, carrying the three strings in InputMapping55.
        /// </summary>
        static SysMenuItem[] GetSysMenuItemMenuItems(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = server.Call<SYS_Menu_Items_PortTypeClient, SYS_Menu_Items_PortType, SysMenuItem[]>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.GetMenuItems(_authenticationInfo, new InputMapping55 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result;
        }

        public static SysMenuItem[] GetSysMenuItemMenuItems(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // Forwards the three query strings and relies on BaseWS.GetResponse to supply the
            // credential and authentication for the core.
            return BaseWS.GetResponse<string, string, string, SysMenuItem[]>(GetSysMenuItemMenuItems, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        
		public static void GetSysMenuItemMenuItemsAsync(this RENVADEXServer server, 
				object sender,
				GetCredentialProxy credentialProxy, 
				Dispatcher dispatcher,
				ResponseCallback<SysMenuItem[]>
				responseCallback,
				ErrorCallback errorCallback,
	
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
			)
		{
			// Callback form. The synchronous core supplies the SysMenuItem[] that reaches
			// responseCallback.
			BaseWS.GetAsync(sender, server, credentialProxy, GetSysMenuItemMenuItems, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
		}
        public static async Task<SysMenuItem[]> GetSysMenuItemMenuItemsAsync(this RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	// The generated async operation returns Task<GetMenuItemsResponse>, which is named
	      	// differently from the GetListResponseN wrappers used by the other ports.
	      	var result = await server.Call<SYS_Menu_Items_PortTypeClient, SYS_Menu_Items_PortType, Task<GetMenuItemsResponse>>(credential, authentication: authentication,
				          async RenvadexService => await RenvadexService.GetMenuItemsAsync(_authenticationInfo, new InputMapping55 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			// The array lives in GetMenuItemsResponse1 on this wrapper, not in a GetListResponse
			// property.
			return result?.GetMenuItemsResponse1;
        }

        public static async Task<SysMenuItem[]> GetSysMenuItemMenuItemsAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            return  await BaseWS.GetResponse<string, string, string, Task<SysMenuItem[]>>(GetSysMenuItemMenuItemsAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <summary>
        /// Status reason menu items use SYS_Status_Reason_Menu_Items_PortType, with InputMapping56
        /// as the request type. The synchronous GetList returns the array directly.
        /// </summary>
        static SysStatusReasonMenuItem[] GetSysStatusReasonMenuItemList(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = server.Call<SYS_Status_Reason_Menu_Items_PortTypeClient, SYS_Status_Reason_Menu_Items_PortType, SysStatusReasonMenuItem[]>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.GetList(_authenticationInfo, new InputMapping56 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result;
        }

        public static SysStatusReasonMenuItem[] GetSysStatusReasonMenuItemList(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            return BaseWS.GetResponse<string, string, string, SysStatusReasonMenuItem[]>(GetSysStatusReasonMenuItemList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
        
		public static void GetSysStatusReasonMenuItemListAsync(this RENVADEXServer server, 
				object sender,
				GetCredentialProxy credentialProxy, 
				Dispatcher dispatcher,
				ResponseCallback<SysStatusReasonMenuItem[]>
				responseCallback,
				ErrorCallback errorCallback,
	
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
			)
		{
			// Callback form. The outcome of the synchronous core is delivered through
			// responseCallback or errorCallback.
			BaseWS.GetAsync(sender, server, credentialProxy, GetSysStatusReasonMenuItemList, dispatcher, responseCallback, errorCallback, Qualification, startRecord, maxLimit);
		}
        public static async Task<SysStatusReasonMenuItem[]> GetSysStatusReasonMenuItemListAsync(this RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	// The wrapper type for this port is GetListResponse6. Its GetListResponse property
	      	// holds the array returned below.
	      	var result = await server.Call<SYS_Status_Reason_Menu_Items_PortTypeClient, SYS_Status_Reason_Menu_Items_PortType, Task<GetListResponse6>>(credential, authentication: authentication,
				          async RenvadexService => await RenvadexService.GetListAsync(_authenticationInfo, new InputMapping56 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result?.GetListResponse;
        }

        public static async Task<SysStatusReasonMenuItem[]> GetSysStatusReasonMenuItemListAsync(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // Resolves to the credential-taking async overload above through the
            // Task<SysStatusReasonMenuItem[]> delegate shape.
            return  await BaseWS.GetResponse<string, string, string, Task<SysStatusReasonMenuItem[]>>(GetSysStatusReasonMenuItemListAsync, server, credentialProxy, Qualification, startRecord, maxLimit);
        }

        /// <summary>
        /// XAML templates come from xaml_PortType, using the same auth header and three-string
        /// request pattern, with InputMapping57 as the request.
        /// </summary>
        static XamlTemplate[] GetXamlTemplateList(RENVADEXServer server,
	          NetworkCredential credential, string authentication,
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
			var _authenticationInfo = new AuthenticationInfo();
	      	_authenticationInfo.userName = credential.UserName;
	      	_authenticationInfo.password = credential.Password;
	      	_authenticationInfo.authentication = authentication;
		      
	      	var result = server.Call<xaml_PortTypeClient, xaml_PortType, XamlTemplate[]>(credential, authentication: authentication,
				          RenvadexService => RenvadexService.GetList(_authenticationInfo, new InputMapping57 {
				  					
				  						Qualification = Qualification,
				  					
				  						startRecord = startRecord,
				  					
				  						maxLimit = maxLimit
				  					
				  					}));
						  
			return result;
        }

        public static XamlTemplate[] GetXamlTemplateList(this RENVADEXServer server,
	   			  GetCredentialProxy credentialProxy, 
			  string Qualification,
             
			  string startRecord,
             
			  string maxLimit
        )
        {
            // Sends Qualification, startRecord and maxLimit unchanged to the core through
            // BaseWS.GetResponse, which supplies the credential.
            return BaseWS.GetResponse<string, string, string, XamlTemplate[]>(GetXamlTemplateList, server, credentialProxy, Qualification, startRecord, maxLimit);
        }
    }
}
