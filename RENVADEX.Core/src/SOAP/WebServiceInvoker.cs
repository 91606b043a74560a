/*
 * Fetches a service's WSDL over HTTP at runtime, generates a WCF client proxy from it as a CodeDOM
 * unit, rewrites that code and compiles it into an assembly, then lets callers list and invoke
 * operations by type and method name through reflection. The constructor drives the whole path:
 * BuildAssemblyFromWSDL, then ImportServiceContracts (which needs CreateWsdlImporter before
 * ImportMetadata), then CompileAssembly, which runs PostProcessCode before compiling.
 * PostProcessCode rebuilds GlobalClassIndex and ObsoleteClass, and GetClass, IsEnum and every
 * unwrapping helper read them afterwards. The rewrite turns generated enums into strings, strips
 * DefaultValue attributes, sets Specified flags and adds flattened and delegate-based overloads to
 * classes derived from ClientBase. EnumerateServiceMethods accepts only the Client and PortType
 * names gathered in the constructor, and InvokeMethod creates the named client from the compiled
 * assembly.
 */
using RENVADEX.Core.Extentions;
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data.Design;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Discovery;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Binding = System.ServiceModel.Channels.Binding;
using ServiceDescription = System.Web.Services.Description.ServiceDescription;

namespace RENVADEX.Core.SOAP
{
	public class WebServiceInvoker
    {
        /// <summary>
        /// Full names of every exported type whose name ends in Client or PortType, in the order
        /// GetExportedTypes returned them; AvailableServices exposes this same list object.
        /// </summary>
        List<string> services = new List<string>();
        /// <summary>
        /// Maps the same full names to their types, so EnumerateServiceMethods can look a service
        /// up without searching the assembly again.
        /// </summary>
        Dictionary<string, Type> availableTypes = new Dictionary<string, Type>();
        /// <summary>
        /// When null, WSDL and schema downloads use the process's default credentials and
        /// InvokeMethod sets up no NTLM; when set, they are sent on downloads and used for NTLM on
        /// calls.
        /// </summary>
        NetworkCredential credentials;
        Uri webServiceUri;
        /// <summary>
        /// Assigned by CreateWsdlImporter and read by ImportMetadata, so CreateWsdlImporter has to
        /// run first.
        /// </summary>
        WsdlImporter wsdlImporter;
        /// <summary>
        /// Short or full names of generated enums that CustomProcessTypeDeclaration replaced with
        /// string; PostProcessCode removes those types from the unit after all classes are
        /// processed.
        /// </summary>
        List<string> ObsoleteClass;
        /// <summary>
        /// Index of every generated type keyed by its short name (the part after the last dot),
        /// rebuilt on each PostProcessCode run; two generated types with the same short name in
        /// different namespaces make Dictionary.Add throw.
        /// </summary>
        Dictionary<string, CodeTypeDeclaration> GlobalClassIndex;
        /// <summary>
        /// Each exported PortType interface mapped to its matching Client class, or to null when no
        /// exported type matches.
        /// </summary>
        public Dictionary<Type, Type> Ports { get; private set; }

        public List<string> AvailableServices
        {
            get
            {
                return services;
            }
        }

        public Assembly WebServiceAssembly { get; private set; }

        /// <summary>
        /// Same as the four-argument constructor with no credentials, so downloads fall back to
        /// default credentials and calls use no NTLM.
        /// </summary>
        public WebServiceInvoker(Uri webServiceUri, string path, string clrNamespace) : this(webServiceUri, path, null, clrNamespace)
        {
        }

        /// <summary>
        /// Does all network access and compilation at construction time; any download, WSDL or
        /// compile failure comes out of this constructor as an exception.
        /// </summary>
        public WebServiceInvoker(Uri webServiceUri, string path, NetworkCredential credentials, string clrNamespace)
        {
            this.Ports = new Dictionary<Type, Type>();
            this.credentials = credentials;
            this.webServiceUri = webServiceUri;
            // Must come first because both loops below read the types exported by this assembly.
            this.WebServiceAssembly = BuildAssemblyFromWSDL(webServiceUri, path, clrNamespace);
            Type[] exportedTypes = WebServiceAssembly.GetExportedTypes();
            foreach (Type p in exportedTypes)
            {
                // Example: for IOrderServicePortType, a type named IOrderServicePortTypeClient
                // starts with the port type's name and ends in Client, so it becomes the pair; a
                // port type with no such type is still recorded, with null.
                if (p.Name.EndsWith("PortType"))
                {
                    // Each port type is paired with the first exported type whose name starts
                    // with the port type's name and ends in "Client".
                    IEnumerable<Type> clients = exportedTypes.Where(t => t.Name.StartsWith(p.Name) && t.Name.EndsWith("Client"));
                    if (clients.Any())
                    {
                        Ports.Add(p, clients.First());
                    }
                    else
                    {
                        Ports.Add(p, null);
                    }
                }
            }

            // A separate pass that fills the name list and lookup table with both client classes
            // and port type interfaces, so either kind of name can be passed to
            // EnumerateServiceMethods.
            foreach (Type t in exportedTypes)
            {
                if (t.Name.EndsWith("Client"))
                {
                    services.Add(t.FullName);
                    availableTypes.Add(t.FullName, t);                    
                }
                if (t.Name.EndsWith("PortType"))
                {
                    services.Add(t.FullName);
                    availableTypes.Add(t.FullName, t);
                }
            }
        }

        /// <summary>
        /// Returns the names of the public instance methods declared directly on the named type;
        /// inherited members such as those of ClientBase are left out by DeclaredOnly. Overloads
        /// come back as repeated names.
        /// </summary>
        public List<string> EnumerateServiceMethods(string serviceName)
        {
            List<string> result = new List<string>();
            // The key is the full type name as it appears in AvailableServices, not the short
            // name.
            if (!availableTypes.ContainsKey(serviceName))
            {
                throw new Exception("Service Not Available");
            }
            MethodInfo[] info = availableTypes[serviceName].GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            foreach (MethodInfo m in info)
            {
                result.Add(m.Name);
            }
            return result;
        }

        /// <summary>
        /// Casts the boxed result of the untyped overload, so an InvalidCastException is raised
        /// when T does not match the operation's return type.
        /// </summary>
        public T InvokeMethod<T>(string serviceName, string methodName, params object[] args)
        {
            return (T)InvokeMethod(serviceName, methodName, args);
        }

        /// <summary>
        /// Builds a new binding and client instance on every call, so no channel state is kept
        /// between calls; serviceName must be a full type name in WebServiceAssembly that has a
        /// constructor taking a Binding and an EndpointAddress.
        /// </summary>
        public object InvokeMethod(string serviceName, string methodName, params object[] args)
        {            
            // Only an https scheme turns on transport security; any other scheme sends the SOAP
            // message unencrypted.
            bool useTransportSecurity = string.Equals(webServiceUri.Scheme, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase);
            // Without credentials the binding sends unauthenticated SOAP over HTTP, or over TLS
            // for HTTPS addresses.
            Binding binding = new BasicHttpBinding(useTransportSecurity ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            if (credentials != null)
            {
                ((BasicHttpBinding)binding).Security.Mode = useTransportSecurity ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.TransportCredentialOnly;
                ((BasicHttpBinding)binding).Security.Transport.ClientCredentialType = HttpClientCredentialType.Ntlm;
            }
            // The arguments match a client constructor of the form (Binding, EndpointAddress); the
            // endpoint is the same URI the WSDL came from, not an address read from the WSDL's
            // service element.
            object o = WebServiceAssembly.CreateInstance(serviceName, false, BindingFlags.CreateInstance, null, new object[] { binding, new EndpointAddress(webServiceUri.ToString()) }, null, null);
            Type objectType = o.GetType();            
            // The Windows client credential is reached through reflection on the instance's
            // ClientCredentials property; NTLM is allowed, the supplied NetworkCredential is
            // attached and impersonation level is set before the call goes out.
            if (credentials != null)
            {
                System.ServiceModel.Description.ClientCredentials cc = (System.ServiceModel.Description.ClientCredentials) objectType.GetProperty("ClientCredentials").GetValue(o, null);
                WindowsClientCredential wc = (WindowsClientCredential)cc.GetType().GetProperty("Windows").GetValue(cc, null);
                wc.GetType().GetProperty("AllowNtlm").SetValue(wc, true, null);
                wc.GetType().GetProperty("ClientCredential").SetValue(wc, credentials, null);
                wc.GetType().GetProperty("AllowedImpersonationLevel").SetValue(wc, TokenImpersonationLevel.Impersonation, null);
            }
            // Resolves methodName against the runtime type with the given arguments; an error
            // thrown by the service reaches the caller wrapped in a TargetInvocationException.
            return objectType.InvokeMember(methodName, BindingFlags.InvokeMethod, null, o, args);
        }

        /// <summary>
        /// Prepares a System.Web.Services client importer for the SOAP 1.2 protocol that generates
        /// properties instead of public fields; CompileAssembly(ServiceDescriptionImporter) is its
        /// consumer.
        /// </summary>
        ServiceDescriptionImporter BuildServiceDescriptionImporter(XmlTextReader xmlreader)
        {            
            // CanRead only inspects the reader for a WSDL definitions element; when it is absent
            // the method fails here before parsing.
            if (!ServiceDescription.CanRead(xmlreader))
            {
                throw new Exception("Invalid Web Service Description");
            }
            ServiceDescription sd = ServiceDescription.Read(xmlreader);
            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter()
            {
                ProtocolName = "Soap12"
            };
            sdi.AddServiceDescription(sd, null, null);
            sdi.Style = ServiceDescriptionImportStyle.Client;
            sdi.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties;
            return sdi;
        }

        /// <summary>
        /// Runs the three imports of the shared wsdlImporter in order: endpoints, then bindings,
        /// then contracts. Only the contracts are used by ImportServiceContracts.
        /// </summary>
        void ImportMetadata(out ServiceEndpointCollection endpoints, out IEnumerable<Binding> bindings, out IEnumerable<ContractDescription> contracts)
        {
            try
            {
                endpoints = this.wsdlImporter.ImportAllEndpoints();
                bindings = this.wsdlImporter.ImportAllBindings();
                contracts = this.wsdlImporter.ImportAllContracts();
            }
            catch (Exception ex)
            {
                // Fatal runtime errors are rethrown unchanged; every other exception is wrapped
                // with the import message and kept as the inner exception.
                if (IsFatal(ex))
                {
                    throw;
                }
                throw new Exception("A critical error occurred while attempting to import metadata.", ex);
            }
        }

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        public static bool IsFatal(Exception exception)
        {
            if (exception == null)
            {
                return false;
            }
            return exception is AccessViolationException || exception is OutOfMemoryException || exception is ThreadAbortException || exception is StackOverflowException;
        }




        /// <summary>
        /// Builds WCF contract types from a WSDL whose inline schemas import external XSDs: each
        /// import with a location is downloaded and added to the importer before contracts are
        /// imported, and any generator error fails the whole build.
        /// </summary>
        ServiceContractGenerator BuildServiceContractGenerator(XmlTextReader xmlreader)
        {
            if (!ServiceDescription.CanRead(xmlreader))
            {
                throw new Exception("Invalid Web Service Description");
            }
            ServiceDescription sd = ServiceDescription.Read(xmlreader);
            MetadataSection metaDataSection = MetadataSection.CreateFromServiceDescription(sd);
            WsdlImporter importer = new WsdlImporter(new MetadataSet(new[] { metaDataSection }));
            foreach (Object o in sd.Types.Schemas)
            {
                foreach (XmlSchemaObject schemaInclude in ((XmlSchema)o).Includes)
                {
                    if (schemaInclude is XmlSchemaImport)
                    {
                        Uri baseUri = webServiceUri;
                        if (!string.IsNullOrEmpty(((XmlSchemaExternal)schemaInclude).SchemaLocation))
                        {
                            var finalUri = new Uri(baseUri, ((XmlSchemaExternal)schemaInclude).SchemaLocation);
                            // Setting XmlResolver to null keeps the schema reader from resolving
                            // further external references itself; only the imports listed in the
                            // WSDL's own schemas are downloaded.
                            XmlSchema schema = XmlSchema.Read(new XmlTextReader(GetHttpWebResponse(finalUri.ToString())) { XmlResolver = null }, null);
                            importer.XmlSchemas.Add(schema);
                        }
                    }
                }
            }
            ServiceContractGenerator proxyGenerator = new ServiceContractGenerator();
            IEnumerable<ContractDescription> contracts = importer.ImportAllContracts();
            // Endpoints are imported for their effect on the importer state; the returned
            // collection is not used.
            importer.ImportAllEndpoints();
            foreach (ContractDescription contract in contracts)
            {
                proxyGenerator.GenerateServiceContractType(contract);
            }
            if (proxyGenerator.Errors.Count != 0)
            {
                throw new Exception("There were errors during code compilation.");
            }
            return proxyGenerator;
        }

        /// <summary>
        /// Generates WCF service contract types into the caller's compile unit; NamespaceMappings
        /// with the wildcard key puts every XML target namespace into the single clrNamespace.
        /// </summary>
        internal ServiceContractGenerator ImportServiceContracts(CodeCompileUnit codeCompileUnit, XmlTextReader xmlreader, string clrNamespace)
        {
            ServiceContractGenerator proxyGenerator = new ServiceContractGenerator(codeCompileUnit);
            proxyGenerator.NamespaceMappings.Add("*", clrNamespace);
            // Clearing InternalTypes makes the generated types public, which the constructor
            // depends on because it reads GetExportedTypes.
            proxyGenerator.Options &= ~ServiceContractGenerationOptions.InternalTypes;
            if (!ServiceDescription.CanRead(xmlreader))
            {
                throw new Exception("Invalid Web Service Description");
            }
            ServiceDescription sd = ServiceDescription.Read(xmlreader);
            MetadataSection metaDataSection = MetadataSection.CreateFromServiceDescription(sd);
            MetadataSection[] arSections = new MetadataSection[] {metaDataSection};
            CreateWsdlImporter(arSections, codeCompileUnit, clrNamespace);
            ServiceEndpointCollection endpoints;
            IEnumerable<Binding> bindings;
            IEnumerable<ContractDescription> contracts;
            ImportMetadata(out endpoints, out bindings, out contracts);
            // Each imported contract becomes an interface and a client class in the unit;
            // ProcessServiceModelClient later finds these client classes by their ClientBase base
            // type.
            foreach (ContractDescription contract in contracts)
            {
                proxyGenerator.GenerateServiceContractType(contract);
            }
            return proxyGenerator;
        }

        /// <summary>
        /// With null, reads the running executable's own configuration file; otherwise opens the
        /// given file as an executable configuration, and returns its system.serviceModel section
        /// group.
        /// </summary>
        ServiceModelSectionGroup LoadConfig(string customConfigFileArg)
        {
            System.Configuration.Configuration cfg;
            if (customConfigFileArg == null)
            {
                cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            }
            else
            {
                ExeConfigurationFileMap cfgFileMap = new ExeConfigurationFileMap();
                cfgFileMap.ExeConfigFilename = customConfigFileArg;
                cfg = ConfigurationManager.OpenMappedExeConfiguration(cfgFileMap, ConfigurationUserLevel.None);
            }
            return ServiceModelSectionGroup.GetSectionGroup(cfg);
        }

        /// <summary>
        /// Removes entries whose exact runtime type equals extensionType; a derived type is not
        /// matched.
        /// </summary>
        static void RemoveExtension(Type extensionType, Collection<IWsdlImportExtension> wsdlImportExtensions)
        {
            for (int i = 0; i < wsdlImportExtensions.Count; i++)
            {
                if (wsdlImportExtensions[i].GetType() == extensionType)
                {
                    wsdlImportExtensions.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Starts from the WSDL and policy import extensions declared under client metadata in the
        /// application configuration, adds the two tracking extensions, and drops the data contract
        /// message importer so message contracts come from the XML serializer import set up below.
        /// </summary>
        internal void CreateWsdlImporter(IEnumerable<MetadataSection> metadataDocuments, CodeCompileUnit codeCompileUnit, string clrNamespace)
        {
            ServiceModelSectionGroup smsg = this.LoadConfig(null);
            Collection<IWsdlImportExtension> importExtensions = smsg.Client.Metadata.LoadWsdlImportExtensions();
            Collection<IPolicyImportExtension> policyExtensions = smsg.Client.Metadata.LoadPolicyImportExtensions();
            importExtensions.Add(new BindingImportTracker());
            importExtensions.Add(new HttpBindingTracker());
            RemoveExtension(typeof(DataContractSerializerMessageContractImporter), importExtensions);
            wsdlImporter = new WsdlImporter(
                                new MetadataSet(metadataDocuments),
                                policyExtensions,
                                importExtensions);
            ConfigureXmlSerializerImport(this.wsdlImporter, codeCompileUnit, clrNamespace);
        }

        /// <summary>
        /// Passes settings to the importer through its State dictionary, keyed by option type,
        /// before any import runs.
        /// </summary>
        private static void ConfigureXmlSerializerImport(WsdlImporter importer, CodeCompileUnit codeCompileUnit, string clrNamespace)
        {
            XmlSerializerImportOptions options = new XmlSerializerImportOptions(codeCompileUnit);
            options.WebReferenceOptions = new WebReferenceOptions();
            // GenerateOrder adds explicit Order values to serialized members, and
            // GenerateProperties emits properties that CustomProcessTypeDeclaration later
            // rewrites.
            options.WebReferenceOptions.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties | CodeGenerationOptions.GenerateOrder;
            // Registers the typed DataSet and plain DataSet schema importer extensions by
            // assembly-qualified name, so schemas describing DataSets map to DataSet types.
            options.WebReferenceOptions.SchemaImporterExtensions.Add(typeof(TypedDataSetSchemaImporterExtensionFx35).AssemblyQualifiedName);
            options.WebReferenceOptions.SchemaImporterExtensions.Add(typeof(System.Data.DataSetSchemaImporterExtension).AssemblyQualifiedName);
            options.ClrNamespace = clrNamespace;
            importer.State.Add(typeof(XmlSerializerImportOptions), options);
            // Dictionary.Add would throw if WrappedOptions had been added already, so an existing
            // entry is kept instead of replaced.
            if (!importer.State.ContainsKey(typeof(WrappedOptions)))
            {
                importer.State.Add(typeof(WrappedOptions), new WrappedOptions() { WrappedFlag = true });
            }
        }

		/// <summary>
		/// Rewrites the unit through PostProcessCode and then compiles it with the C# provider;
		/// serviceContractGenerator and clrNamespace are passed in but not read here.
		/// </summary>
		Assembly CompileAssembly(CodeCompileUnit codeCompileUnit, ServiceContractGenerator serviceContractGenerator, string path, string clrNamespace)
		{
            CodeDomProvider provider = CodeDomProvider.CreateProvider("CSharp");
            string[] references = { "System.Web.Services.dll", "System.Xml.dll", "System.ServiceModel.dll", "System.configuration.dll", "System.Runtime.Serialization.dll" };
            string progFilesFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            CompilerParameters parms = new CompilerParameters(references);
            // Adds the .NET 3.0 reference assembly folder under Program Files as a compiler
            // library path so the listed ServiceModel and Serialization references can be found
            // there.
            parms.CompilerOptions = string.Format(" /lib:{0}", string.Format("\"{0}\\Reference Assemblies\\Microsoft\\Framework\\v3.0\"", progFilesFolder));
            // A blank path leaves OutputAssembly unset and lets the compiler choose the output
            // file; otherwise the assembly is written to path.
            if (!string.IsNullOrWhiteSpace(path))
            {
                parms.OutputAssembly = path;
            }
            // PostProcessCode mutates the unit in place and must finish before compiling; null
            // means the generated namespaces are left as they are.
            PostProcessCode(provider, codeCompileUnit, null);
            CompilerResults results = provider.CompileAssemblyFromDom(parms, new CodeCompileUnit[] { codeCompileUnit });
            // Every compiler error is logged before deciding to fail, so all errors reach the log
            // rather than only the first.
            foreach(CompilerError e in results.Errors)
            {
                Logger.Error(e.ToString());
            }
            if (results.Errors.Count > 0)
            {
                // When logging is switched off, the generated source is written next to the output
                // path with a .cs extension (for example C:\out\Proxy.dll gives C:\out\Proxy.cs)
                // before the exception is thrown.
                if (Logger.Level == LogLevel.Off)
                {
                    GenerateCSharpCode(provider, codeCompileUnit, Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + ".cs"));
                }
				throw new Exception("Compilation Error Creating Assembly");
			}
            return results.CompiledAssembly;
        }

        /// <summary>
        /// Writes the compile unit as C# source to fileName using C-style bracing, overwriting an
        /// existing file; the writer is closed on exit, even on error.
        /// </summary>
        public void GenerateCSharpCode(CodeDomProvider provider, CodeCompileUnit targetUnit, string fileName)
        {
            CodeGeneratorOptions codeOptions = new CodeGeneratorOptions();
            codeOptions.BracingStyle = "C";
            using (StreamWriter sourceWriter = new StreamWriter(fileName))
            {
                provider.GenerateCodeFromCompileUnit(
                    targetUnit, sourceWriter, codeOptions);
            }
        }

        /// <summary>
        /// Compiles the output of a System.Web.Services description importer into an in-memory
        /// assembly; Import returning anything other than zero (no warnings) is reported as invalid
        /// WSDL.
        /// </summary>
        Assembly CompileAssembly(ServiceDescriptionImporter descriptionImporter)
        {
            var nspace = new CodeNamespace();
            var unit = new CodeCompileUnit();
            unit.Namespaces.Add(nspace);
            if (descriptionImporter.Import(nspace, unit) == 0)
            {
                CodeDomProvider provider = CodeDomProvider.CreateProvider("CSharp");
                string[] references = { "System.Web.Services.dll", "System.Xml.dll", "System.Data.dll","System.Data.DataSetExtensions.dll"};
                CompilerParameters parms = new CompilerParameters(references);
                CompilerResults results = provider.CompileAssemblyFromDom(parms, new CodeCompileUnit[] { unit });
                // Any compiler error, including a warning entry in Errors, throws on the first
                // entry, so no compile message is carried into the exception.
                foreach (CompilerError error in results.Errors)
                {
                    throw new Exception("Compilation Error Creating Assembly");
                }
                return results.CompiledAssembly;
            }
            else
            {
                throw new Exception("Invalid WSDL");
            }
        }

		/// <summary>
		/// Downloads the WSDL, imports contracts and compiles them; failures from import and from
		/// compilation are wrapped in separate messages that name the service URI.
		/// </summary>
		Assembly BuildAssemblyFromWSDL(Uri webServiceUri, string path, string clrNamespace)
		{
			if (String.IsNullOrEmpty(webServiceUri.ToString()))
			{
				throw new Exception("Web Service Not Found");
			}
            string uri = webServiceUri.ToString();
            if (!uri.ToLower().Contains("wsdl"))
            {
                uri += "?wsdl";
            }
            XmlTextReader xmlreader = new XmlTextReader(GetHttpWebResponse(uri));
            // Clearing the resolver keeps the WSDL reader from fetching external resources on its
            // own.
            xmlreader.XmlResolver = null;
            ServiceContractGenerator importer = null;
            CodeCompileUnit compileUnit = new CodeCompileUnit();
			try
			{
				importer = ImportServiceContracts(compileUnit, xmlreader, clrNamespace);
			}
			catch (Exception facex)
			{
				throw new Exception(String.Format("WSDL description error '{0}'", webServiceUri.ToString()), facex);
			}
			// ImportServiceContracts always returns a generator or throws, so this branch only
			// matters if that behaviour changes.
			if (importer == null)
			{
				throw new Exception(String.Format("WSDL description error '{0}'", webServiceUri.ToString()));
			}
			try
			{
				return CompileAssembly(compileUnit, importer, path, clrNamespace);
			}
			catch (Exception exc)
			{
				throw new Exception(String.Format("Unable to Compile Web Service Proxy from WSDL '{0}'", webServiceUri.ToString()), exc);
			}
		}


        /// <summary>
        /// Performs a GET with a 30-second timeout and returns a reader over the response body; the
        /// caller owns the reader, and through it the response stream.
        /// </summary>
        StreamReader GetHttpWebResponse(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new Exception("url Cannot be empty");
            }
            var myReq = (HttpWebRequest)WebRequest.Create(url);
            myReq.Timeout = 30000;            
            // Without explicit credentials the request authenticates as the current process
            // identity, which is also how the WSDL is fetched for the two-argument constructor.
            if (credentials == null)
            {
                myReq.UseDefaultCredentials = true;
            }
            else
            {
                myReq.Credentials = credentials;
            }
            var HttpWResp = (HttpWebResponse)myReq.GetResponse();
            // The body is always decoded as Windows-1252, whatever charset the server declares.
            Encoding enc = Encoding.GetEncoding(1252);
            return new StreamReader(HttpWResp.GetResponseStream(), enc);            
        }        

        /// <summary>
        /// Looks up a generated type by short name, so Ns.Order and Order find the same entry;
        /// returns null when nothing matches or the name has no class.
        /// </summary>
        CodeTypeDeclaration GetClass(string Name)
		{
			Name = GetName(Name);
			if (GlobalClassIndex.ContainsKey(Name))
			{
                return GlobalClassIndex[Name];
			}
			return null;
		}

		/// <summary>
		/// Example: Ns.Sub.Order gives Order; a name without a dot is returned as it is.
		/// </summary>
		string GetName(string Name)
		{
			if (Name.Contains('.'))
			{
				Name = Name.Substring(Name.LastIndexOf('.') + 1);
			}
			return Name;
		}



		/// <summary>
		/// Rewrites the generated unit in five ordered passes: optional merge into one namespace,
		/// indexing all types, per-type rewriting, removing replaced enums, then adding extra
		/// client overloads. The index must be built before the rewriting because IsEnum and
		/// GetClass depend on it.
		/// </summary>
		void PostProcessCode(CodeDomProvider CodeProvider, CodeCompileUnit codeCompileUnit, string forceNamespace)
		{
			ObsoleteClass = new List<string>();
			GlobalClassIndex = new Dictionary<string, CodeTypeDeclaration>();
            // When forceNamespace is given, every type from the other namespaces moves into that
            // namespace (created if missing) and the emptied namespaces are removed from the unit.
            if (forceNamespace != null)
            {
                bool defaultNamespaceExists = false;
                CodeNamespace defaultNamespace = null;
                foreach (CodeNamespace n in codeCompileUnit.Namespaces)
                {
                    if (String.Equals(n.Name, forceNamespace))
                    {
                        defaultNamespaceExists = true;
                        defaultNamespace = n;
                        break;
                    }
                }
                if (!defaultNamespaceExists)
                {
                    defaultNamespace = new CodeNamespace(forceNamespace);
                    codeCompileUnit.Namespaces.Add(defaultNamespace);                    
                }
               
                // Moves are collected first and applied afterwards because the namespace and type
                // collections cannot be changed while they are being enumerated.
                var classNameSpaceTuples = new List<Tuple<CodeNamespace, CodeTypeDeclaration>>();
                var namespacesToRemove = new List<CodeNamespace>();
                foreach (CodeNamespace n in codeCompileUnit.Namespaces)
                {
                    if (n != defaultNamespace)
                    {
                        namespacesToRemove.Add(n);
                        foreach (CodeTypeDeclaration x in n.Types)
                        {
                            classNameSpaceTuples.Add(Tuple.Create(n, x));
                        }
                    }
                }

                classNameSpaceTuples.ForEach(t =>
                {
                    t.Item1.Types.Remove(t.Item2);
                    defaultNamespace.Types.Add(t.Item2);
                });

                namespacesToRemove.ForEach(ns =>
                {
                    codeCompileUnit.Namespaces.Remove(ns);
                });
            }

            // Nested types are not indexed here, only top-level types of each namespace.
            foreach (CodeNamespace n in codeCompileUnit.Namespaces)
            {
                foreach (CodeTypeDeclaration codeClass in n.Types)
                {
                    GlobalClassIndex.Add(codeClass.Name, codeClass);
                }
            }

            // Fills ObsoleteClass as a side effect, which the removal pass below reads.
            foreach (CodeNamespace codeNamespace in codeCompileUnit.Namespaces)
			{
                foreach (CodeTypeDeclaration codeClass in codeNamespace.Types)
                {
                    CustomProcessTypeDeclaration(codeNamespace, codeClass);
                }
            }
            
            foreach (CodeNamespace codeNamespace in codeCompileUnit.Namespaces)
			{
                // Each recorded enum name is tried against every namespace; Remove throws when the
                // type is not in that namespace, and the empty catch moves on to the next one.
                // Enum types stay in GlobalClassIndex, so IsEnum still recognises them later.
                foreach (string name in ObsoleteClass.Distinct())
                {
                    if (GetClass(name) != null)
                    {
                        try
                        {
                            codeNamespace.Types.Remove(GetClass(name));
                        }
                        catch
                        {

                        }
                    }
                }
			}

			// Only classes listing a base type whose name contains System.ServiceModel.ClientBase
			// get the extra overloads, which means the generated client classes and not the data
			// or message types.
			codeCompileUnit.Namespaces.OfType<CodeNamespace>().ToList().ForEach(codeNamespace =>
			{
                codeNamespace.Types.OfType<CodeTypeDeclaration>()
				.Where(codeClass => codeClass.BaseTypes.OfType<CodeTypeReference>()
				.Where(t => t.BaseType.Contains("System.ServiceModel.ClientBase")).Any()).ToList().ForEach(codeClass =>
				{									
					ProcessServiceModelClient(CodeProvider, codeNamespace, codeClass);
				});
			});
		}




		/// <summary>
		/// Rewrites one generated type in place and recurses into its nested types, changing member
		/// types and attributes so the compiled proxy exposes strings for enums and tracks set
		/// optional values.
		/// </summary>
		void CustomProcessTypeDeclaration(CodeNamespace codeNamespace, CodeTypeDeclaration codeClass)
		{
			// Explicit constructors are removed from classes marked Serializable, leaving them
			// with the default parameterless constructor.
			if (codeClass.CustomAttributes.OfType<CodeAttributeDeclaration>().Where(a => string.Equals(a.AttributeType.BaseType, "System.SerializableAttribute")).Any())
			{
				IEnumerable<CodeTypeMember> ctors = codeClass.Members.OfType<CodeTypeMember>().Where(t => string.Equals(".ctor", t.Name));
				if (ctors.Any())
				{
					ctors.ToList().ForEach(ctor =>
					{
						codeClass.Members.Remove(ctor);
					});
				}
			}

			foreach (CodeTypeMember codeMember in codeClass.Members)
			{
				if (codeMember is CodeTypeDeclaration)
				{
					CustomProcessTypeDeclaration(codeNamespace, (CodeTypeDeclaration)codeMember);
				}
				else if (codeMember is CodeMemberMethod)
				{
					CodeMemberMethod method = codeMember as CodeMemberMethod;
					foreach (CodeParameterDeclarationExpression fieldDeclaration in method.Parameters)
					{
						// Parameters and return types of an enum type, or of a generic such as
						// Nullable of an enum, become plain string and the enum is recorded for
						// removal.
						if (IsEnum(fieldDeclaration.Type))
						{
							CodeExpression TypeName;
							CodeExpression typeNamespace;
							bool isNullable;
							string enumTypeName = GetEnumTypeName(fieldDeclaration.Type, out TypeName, out typeNamespace, out isNullable);
							fieldDeclaration.Type = new CodeTypeReference(typeof(string));
							ObsoleteClass.Add(enumTypeName);
						}
					}

					if (IsEnum(method.ReturnType))
					{
						CodeExpression TypeName;
						CodeExpression typeNamespace;
						bool isNullable;
						string enumTypeName = GetEnumTypeName(method.ReturnType, out TypeName, out typeNamespace, out isNullable);
						method.ReturnType = new CodeTypeReference(typeof(string));
						ObsoleteClass.Add(enumTypeName);
					}
				}
				else if (codeMember is CodeMemberField)
				{
					CodeMemberField memberField = codeMember as CodeMemberField;
					IEnumerable<CodeAttributeDeclaration> attributes = memberField.CustomAttributes.OfType<CodeAttributeDeclaration>().Where(a => string.Equals(a.AttributeType.BaseType, "System.ComponentModel.DefaultValueAttribute"));
					if (attributes.Any())
					{
						attributes.ToList().ForEach(a =>
						{
							memberField.CustomAttributes.Remove(a);
						});
					}
					// Field types are switched to string like the others, but the enum name is not
					// recorded here.
					if (IsEnum(memberField.Type))
					{
						CodeExpression TypeName;
						CodeExpression typeNamespace;
						bool isNullable;
						string enumTypeName = GetEnumTypeName(memberField.Type, out TypeName, out typeNamespace, out isNullable);
						memberField.Type = new CodeTypeReference(typeof(string));						
					}
				}
				else if (codeMember is CodeMemberProperty)
				{
					CodeMemberProperty memberProperty = codeMember as CodeMemberProperty;
					IEnumerable<CodeAttributeDeclaration> attributes = memberProperty.CustomAttributes.OfType<CodeAttributeDeclaration>().Where(a => string.Equals(a.AttributeType.BaseType, "System.ComponentModel.DefaultValueAttribute"));
					if (attributes.Any())
					{
						attributes.ToList().ForEach(a =>
						{
							memberProperty.CustomAttributes.Remove(a);
						});
					}

					if (IsEnum(memberProperty.Type))
					{
						CodeExpression TypeName;
						CodeExpression typeNamespace;
						bool isNullable;
						string enumTypeName = GetEnumTypeName(memberProperty.Type, out TypeName, out typeNamespace, out isNullable);
						memberProperty.Type = new CodeTypeReference(typeof(string));						
						ObsoleteClass.Add(enumTypeName);
					}

					// Example: a property Count on a class that also has CountSpecified gets
					// CountSpecified = true appended to its setter, so assigning Count also marks
					// it as present for XML serialization.
					if (codeClass.GetPublicProperties().Where(p => string.Equals(p.Name, memberProperty.Name + "Specified")).Any())
					{
						memberProperty.SetStatements.Add(new CodeAssignStatement(new CodeVariableReferenceExpression(memberProperty.Name + "Specified"), new CodePrimitiveExpression(true)));
					}
				}
			}
		}

        /// <summary>
        /// Produces a short hex suffix from the hash of a new GUID string, up to eight hex digits,
        /// used to make generated local names unlikely to collide, for example count_3f2a91c0.
        /// </summary>
        static string GetShortID()
        {
            return Guid.NewGuid().ToString().GetHashCode().ToString("x");
        }

        /// <summary>
        /// Treats two methods as having the same signature when they have the same parameter count
        /// and, position by position, the same printed type text and the same in versus ref/out
        /// nature; used to avoid adding an overload that would duplicate the original.
        /// </summary>
        private static bool HasSameParameterTypes(CodeDomProvider codeProvider, CodeMemberMethod a, CodeMemberMethod b)
        {
            if (a.Parameters.Count != b.Parameters.Count)
            {
                return false;
            }
            for (int i = 0; i < a.Parameters.Count; i++)
            {
                if (codeProvider.GetTypeOutput(a.Parameters[i].Type) != codeProvider.GetTypeOutput(b.Parameters[i].Type)
                    || (a.Parameters[i].Direction == FieldDirection.In) != (b.Parameters[i].Direction == FieldDirection.In))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// For each public non-constructor client method that has parameters and whose first
        /// parameter is not named request, builds two candidate overloads with the same name. The
        /// derived method flattens wrapper request types into simple parameters, and the proxy
        /// method takes delegates that receive freshly created request parts. Each is added only
        /// when it ends up with more than one call argument, and the derived one only when its
        /// signature differs from the original.
        /// </summary>
        void ProcessServiceModelClient(CodeDomProvider codeProvider, CodeNamespace codeNamespace, CodeTypeDeclaration codeClass)
        {
            List<CodeMemberMethod> newMethods = new List<CodeMemberMethod>();
            foreach (CodeTypeMember codeMember in codeClass.Members)
            {
                if (codeMember is CodeMemberMethod)
                {
                    CodeMemberMethod method = codeMember as CodeMemberMethod;
                    if (!String.Equals(".ctor", method.Name)
                        && method.Attributes.HasFlag(MemberAttributes.Public)
                        && method.Parameters.Count > 0
                        && !String.Equals(method.Parameters[0].Name, "request"))
                    {
                        // Task-returning operations are marked by prefixing async to the printed
                        // return type text, so the emitted signature reads async Task<...>.
                        bool asyncTaskBaseMethod = method.ReturnType.BaseType.StartsWith("System.Threading.Tasks.Task");
                        string returnTypeOutput = codeProvider.GetTypeOutput(method.ReturnType);
                        CodeMemberMethod derivedMethod = new CodeMemberMethod();
                        derivedMethod.Name = method.Name;
                        derivedMethod.Attributes = System.CodeDom.MemberAttributes.Public | System.CodeDom.MemberAttributes.Final;
                        CodeMemberMethod proxyMethod = new CodeMemberMethod();
                        proxyMethod.Name = method.Name;
                        proxyMethod.Attributes = System.CodeDom.MemberAttributes.Public | System.CodeDom.MemberAttributes.Final;
                        if (asyncTaskBaseMethod)
                        {
                            derivedMethod.ReturnType = new CodeTypeReference("async " + returnTypeOutput);
                            proxyMethod.ReturnType = new CodeTypeReference("async " + returnTypeOutput);
                        }
                        else
                        {
                            derivedMethod.ReturnType = method.ReturnType;
                            proxyMethod.ReturnType = method.ReturnType;
                        }
                        List<string> parameters = new List<string>();
                        List<CodeStatement> assignments = new List<CodeStatement>();
                        List<string> proxyParams = new List<string>();
                        foreach (CodeParameterDeclarationExpression Param in method.Parameters)
                        {
                            // A parameter named AuthenticationInfo is passed straight through on
                            // both overloads, typed as AuthenticationInfo in this namespace.
                            if (String.Equals(Param.Name, "AuthenticationInfo"))
                            {
                                derivedMethod.Parameters.Add(new CodeParameterDeclarationExpression(codeNamespace.Name + ".AuthenticationInfo", "AuthenticationInfo"));
                                parameters.Add("AuthenticationInfo");
                                proxyMethod.Parameters.Add(new CodeParameterDeclarationExpression(codeNamespace.Name + ".AuthenticationInfo", "AuthenticationInfo"));
                                proxyParams.Add("AuthenticationInfo");
                            }
                            else
                            {
                                string paramFQN = GetName(Param.Type.BaseType);
                                CodeTypeDeclaration paramClass = GetClass(paramFQN);
                                // Locals and parameters get a GUID-derived suffix so names made
                                // from different parameters do not clash.
                                string variable = string.Concat(Param.Name, '_', GetShortID());
                                if (paramClass != null)
                                {
                                    var baseClassProperties = paramClass.GetPublicProperties().Where(p => !p.Name.EndsWith("Specified"));
                                    // A request class with exactly one meaningful property whose
                                    // own type is also generated counts as a wrapper: the
                                    // overloads create the wrapper, fill its single property from
                                    // the unwrapped expression and pass the wrapper to the
                                    // original method.
                                    if (baseClassProperties.Count() == 1 && GetClass(baseClassProperties.Single().Type.BaseType) != null)
                                    {
                                        CodeMemberProperty memberProp = baseClassProperties.Single();
                                        // Unqualified property types are qualified with the
                                        // namespace of the parameter's type, changing the property
                                        // in the generated class itself, so later emitted code
                                        // names the type unambiguously.
                                        if (!memberProp.Type.BaseType.Contains("."))
                                        {
                                            if (memberProp.Type.ArrayElementType == null)
                                            {
                                                memberProp.Type.BaseType = GetNamespace(Param.Type.BaseType) + "." + memberProp.Type.BaseType;
                                            }
                                            else
                                            {
                                                memberProp.Type.ArrayElementType.BaseType = GetNamespace(Param.Type.BaseType) + "." + memberProp.Type.ArrayElementType.BaseType;
                                            }
                                        }
                                        // The same declaration object is added to both overloads,
                                        // so each builds its own wrapper instance under this name.
                                        CodeVariableDeclarationStatement decl = new CodeVariableDeclarationStatement(Param.Type, variable, new CodeObjectCreateExpression(Param.Type));
                                        derivedMethod.Statements.Add(decl);
                                        proxyMethod.Statements.Add(decl);
                                        string unwrappedProperty;
                                        string proxyDelegate;
                                        Unwrap(asyncTaskBaseMethod, codeNamespace, derivedMethod, proxyMethod, memberProp.Name, memberProp.Type, out unwrappedProperty, out proxyDelegate);
                                        if (unwrappedProperty != null)
                                        {
                                            derivedMethod.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(variable), memberProp.Name), new CodeVariableReferenceExpression(unwrappedProperty)));
                                            parameters.Add(variable);
                                        }
                                        if (proxyDelegate != null)
                                        {
                                            proxyMethod.Statements.Add( new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(variable), memberProp.Name), new CodeVariableReferenceExpression(proxyDelegate)));
                                            proxyParams.Add(variable);
                                        }
                                    }
                                    else
                                    {
                                        string unwrappedProperty;
                                        string proxyDelegate;
                                        // A non-wrapper generated class is unwrapped directly: the
                                        // derived method passes an object-initializer expression,
                                        // and the proxy method passes the local that the delegate
                                        // filled.
                                        Unwrap(asyncTaskBaseMethod, codeNamespace, derivedMethod, proxyMethod, variable, Param.Type, out unwrappedProperty, out proxyDelegate);
                                        if (unwrappedProperty != null)
                                        {
                                            parameters.Add(unwrappedProperty);
                                        }
                                        if (proxyDelegate != null)
                                        {
                                            proxyParams.Add(proxyDelegate);
                                        }
                                    }
                                }
                                else
                                {                                    
                                    // Parameters of non-generated types keep their type and
                                    // direction under the new variable name; out and ref values go
                                    // through a prefixed local so that arguments can be passed by
                                    // name in the invocation text.
                                    CodeParameterDeclarationExpression codeDeclarationExpression = new CodeParameterDeclarationExpression(Param.Type, variable);
                                    codeDeclarationExpression.Direction = Param.Direction;
                                    derivedMethod.Parameters.Add(codeDeclarationExpression);
                                    if (Param.Direction == FieldDirection.Out)
                                    {
                                        // The out argument goes through a local copy; the
                                        // copy-back statements in assignments are added after
                                        // the call.
                                        derivedMethod.Statements.Add(new CodeAssignStatement(new CodeParameterDeclarationExpression(Param.Type, "_"+variable), new CodeDefaultValueExpression(Param.Type)));
                                        parameters.Add("out _"+variable);
                                        assignments.Add(new CodeAssignStatement(new CodeVariableReferenceExpression(variable), new CodeVariableReferenceExpression("_"+variable)));
                                    }
                                    else if (Param.Direction == FieldDirection.Ref)
                                    {
                                        // A ref value is copied into the local before the call
                                        // and, unlike out, is not copied back afterwards.
                                        derivedMethod.Statements.Add(new CodeAssignStatement(new CodeParameterDeclarationExpression(Param.Type, "_"+variable), new CodeVariableReferenceExpression(variable)));
                                        parameters.Add("ref _"+variable);
                                    }
                                    else
                                    {
                                        parameters.Add(variable);
                                    }
                                }                            
                            }
                        }

                        string retValName = "retVal";
                        // For Task-returning methods the result local is typed with the task's
                        // first type argument rather than the task itself.
                        var returnType = asyncTaskBaseMethod ? method.ReturnType.TypeArguments[0] : method.ReturnType;
                        // Example: one original parameter that stays unchanged gives a single
                        // argument and an identical signature, so no derived overload is added.
                        if (parameters.Count > 1 && !HasSameParameterTypes(codeProvider, method, derivedMethod))
                        {
                            CodeMethodInvokeExpression invokeExpression = new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), method.Name, parameters.Select(p => new CodeVariableReferenceExpression(p)).ToArray());
                            derivedMethod.Statements.Add(new CodeVariableDeclarationStatement(returnType, retValName, invokeExpression));
                            derivedMethod.Statements.AddRange(assignments.ToArray());
                            // ProcessReturnCode returns a new async return type text only when it
                            // unwraps a Task result; otherwise the previous text is kept.
                            returnTypeOutput = ProcessReturnCode(codeProvider, asyncTaskBaseMethod, derivedMethod, returnType, retValName) ?? returnTypeOutput;
                            newMethods.Add(derivedMethod);
                        }
                        if (proxyParams.Count > 1)
                        {
                            CodeMethodInvokeExpression invokeExpression = new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), method.Name, proxyParams.Select(p => new CodeVariableReferenceExpression(p)).ToArray());
                            proxyMethod.Statements.Add(new CodeVariableDeclarationStatement(returnType, retValName, invokeExpression));
                            returnTypeOutput = ProcessReturnCode(codeProvider, asyncTaskBaseMethod, proxyMethod, returnType, retValName) ?? returnTypeOutput;
                            newMethods.Add(proxyMethod);
                        }
                    }
                }
            }

            // Overloads are added after the loop because Members cannot change while it is being
            // enumerated.
            newMethods.ForEach(m => codeClass.Members.Add(m));
        }

        /// <summary>
        /// Appends the return statement to a generated overload: when the result type is a
        /// generated class with exactly one meaningful property, the overload returns that property
        /// and its return type is narrowed to match; otherwise it returns the whole result. Void
        /// results add no return statement.
        /// </summary>
        internal string ProcessReturnCode(CodeDomProvider codeProvider, bool asyncTaskBaseMethod, CodeMemberMethod derivedMethod, CodeTypeReference returnType, string retValName)
        {
            string asyncTaskReturn = null;
            if (!String.Equals(returnType.BaseType, "System.Void"))
            {
                CodeTypeDeclaration returnClass = GetClass(returnType.BaseType);
                var returnClassProperties = returnClass.GetPublicProperties().Where(p => !p.Name.EndsWith("Specified"));
                if (returnClass != null && returnClassProperties.Count() == 1)
                {
                    CodeMemberProperty unwrappedReturn = returnClassProperties.Single();
                    CodeFieldReferenceExpression returnProperty = new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(retValName), unwrappedReturn.Name);
                    if (asyncTaskBaseMethod)
                    {
                        // Example: a Task of GetOrderResponse whose only property is Order of type
                        // Order becomes async Task<Ns.Order>, and that type text is passed back to
                        // the caller.
                        string unwrappedReturnTypeOutput = codeProvider.GetTypeOutput(GetUnwrappedType(derivedMethod, returnType, unwrappedReturn.Type));                        
                        derivedMethod.ReturnType = new CodeTypeReference("async " + "System.Threading.Tasks.Task<" + unwrappedReturnTypeOutput + ">");
                        asyncTaskReturn = "System.Threading.Tasks.Task<" + unwrappedReturnTypeOutput + ">";
                    }
                    else
                    {
                        derivedMethod.ReturnType = GetUnwrappedType(derivedMethod, returnType, unwrappedReturn.Type);
                    }
                    derivedMethod.Statements.Add(new CodeMethodReturnStatement(returnProperty));                
                }
                else
                {
                    CodeVariableReferenceExpression returnValue = new CodeVariableReferenceExpression(retValName);                    
                    derivedMethod.Statements.Add(new CodeMethodReturnStatement(returnValue));                    
                } 
            }            
            return asyncTaskReturn;
        }

        /// <summary>
        /// Chooses how a request type is exposed on the two overloads from its public properties.
        /// With no properties both outputs are null. Types with at most 20 properties that include
        /// a non-generated type are flattened into derived-method parameters. Types whose
        /// properties are all generated classes, and at most four of them, are built piece by piece
        /// and handed to a delegate; every other case passes one new instance to a single delegate.
        /// </summary>
        internal void Unwrap(bool asyncTaskBaseMethod, CodeNamespace codeNamespace, CodeMemberMethod derivedMethod, CodeMemberMethod proxyMethod, string refName, CodeTypeReference refType, out string unwrappedProperty, out string proxyDelegate) 
        {
            IEnumerable<CodeMemberProperty> refClassProperties = GetClass(refType.BaseType).GetPublicProperties();
            if (refClassProperties.Any())
            {
                bool CanUseCollectionIntializer = true;
                foreach (CodeMemberProperty refMemberProperty in refClassProperties)
                {
                    if (GetClass(refMemberProperty.Type.BaseType) == null)
                    {
                        CanUseCollectionIntializer = false;
                        break;                        
                    }
                }

                // Example: three properties of types int, string and int give
                // CanUseCollectionIntializer false and useProxy false, so they are flattened; five
                // generated-class properties give useProxy true but too many for the per-property
                // path.
                bool useCollectionIntializer = CanUseCollectionIntializer && !(refClassProperties.Count() > 4);
                bool useProxy = refClassProperties.Count() > 20;
                if (!useProxy)
                {
                    if (CanUseCollectionIntializer)
                    {
                        useProxy = true;
                    }
                }
                if (!useProxy)
                {
                    List<string[]> properties = new List<string[]>();
                    foreach (CodeMemberProperty refMemberProperty in refClassProperties)
                    {
                        // Specified flag properties never become parameters, because the setters
                        // rewritten earlier already set them.
                        if (refMemberProperty?.Name?.EndsWith("Specified") == false)
                        {
                            CodeMemberProperty refMember = refMemberProperty;
                            bool IsArray = refMember.Type.ArrayElementType != null;
                            string refTypeFQN = IsArray ? refMember.Type.ArrayElementType.BaseType : refMember.Type.BaseType;
                            if (!refTypeFQN.Contains("."))
                            {
                                refTypeFQN = GetNamespace(refType.BaseType) + "." + refTypeFQN;
                            }
                            CodeParameterDeclarationExpression declParam = new CodeParameterDeclarationExpression(refTypeFQN, refMember.Name);
                            derivedMethod.Parameters.Add(declParam);
                            properties.Add(new[] { refMember.Name, IsArray ? BuildArrayParam(GetNamespace(refType.BaseType), refMember.Type, refMember.Name) : refMember.Name });
                        }
                    }
                    // Example: properties Id and Name on Ns.Request give the text new Ns.Request()
                    // { Id = Id, Name = Name }, used later as a variable reference so it is
                    // printed verbatim into the call.
                    unwrappedProperty = string.Format("new {0}() {{ {1} }}", refType.BaseType, string.Join(", ", properties.Select(m => string.Format("{0} = {1}", m[0], m[1]))));
                }
                else
                {
                    unwrappedProperty = null;
                }
                // The per-property path declares a delegate parameter named after refName plus
                // Proxy, creates each part and then calls the delegate with all the parts so the
                // caller can fill them before the service call.
                if (useCollectionIntializer)
                {
                    string delegateType = asyncTaskBaseMethod ? "System.Func<object, System.Threading.Tasks.Task>" : "System.Action<object>";
                    CodeTypeReference codeTypeRef = refType.ArrayElementType != null ? refType.ArrayElementType : refType;
                    CodeParameterDeclarationExpression declParam = new CodeParameterDeclarationExpression(delegateType, refName + "Proxy");

                    List<CodeExpression> vars = new List<CodeExpression>();
                    proxyMethod.Statements.Add(new CodeVariableDeclarationStatement(codeTypeRef, refName, new CodeObjectCreateExpression(codeTypeRef)));
                    foreach (CodeMemberProperty refMember in refClassProperties)
                    {
                        var refMemberProperties = GetClass(refMember.Type.BaseType).GetPublicProperties();
                        // A part that itself wraps a single generated type is created at both
                        // levels, and the inner value is assigned from its local.
                        if (refMemberProperties.Count() == 1 && GetClass(refMemberProperties.Single().Type.BaseType) != null)
                        {                            
                            proxyMethod.Statements.Add(new CodeVariableDeclarationStatement(GetFullyTypedName(codeNamespace.Name, refMemberProperties.Single().Type.BaseType), refMemberProperties.Single().Name, new CodeObjectCreateExpression(GetFullyTypedName(codeNamespace.Name, refMemberProperties.Single().Type.BaseType))));
                            vars.Add(new CodeVariableReferenceExpression(refMemberProperties.Single().Name));
                            CodeFieldReferenceExpression  refFieldExp = new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(refName), refMember.Name);
							proxyMethod.Statements.Add(new CodeAssignStatement(refFieldExp, new CodeObjectCreateExpression(GetFullyTypedName(codeNamespace.Name, refMember.Type.BaseType))));							
							proxyMethod.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(refFieldExp, refMemberProperties.Single().Name), new CodeVariableReferenceExpression(BuildArrayParam(codeNamespace.Name, refMemberProperties.Single().Type, refMemberProperties.Single().Name))));
						}
                        else
                        {
							proxyMethod.Statements.Add(new CodeVariableDeclarationStatement(GetFullyTypedName(codeNamespace.Name, refMember.Type.BaseType), refMember.Name, new CodeObjectCreateExpression(GetFullyTypedName(codeNamespace.Name, refMember.Type.BaseType))));
							vars.Add(new CodeVariableReferenceExpression(refMember.Name));
							proxyMethod.Statements.Add(new CodeAssignStatement(new CodeFieldReferenceExpression(new CodeVariableReferenceExpression(refName), refMember.Name), new CodeVariableReferenceExpression(BuildArrayParam(codeNamespace.Name, refMember.Type, refMember.Name))));
						}
					}
                    // Async methods await the delegate through a raw snippet, since CodeDOM has no
                    // await expression.
                    if (asyncTaskBaseMethod )
                    {
                        proxyMethod.Statements.Add(new CodeSnippetStatement("\t\t\tawait " + declParam.Name + "(" + string.Join(", ", vars.Cast<CodeVariableReferenceExpression>().Select(p => p.VariableName).ToArray()) + ");"));
                    }
                    else
                    {
                        CodeDelegateInvokeExpression invokeExpression = new CodeDelegateInvokeExpression(
                            new CodeVariableReferenceExpression(declParam.Name), 
                            vars.ToArray());
                        proxyMethod.Statements.Add(invokeExpression);
                    }

                    proxyMethod.Parameters.Add(declParam);
                    proxyDelegate = refName;
                }
                else
                {
                    // Fallback path: one instance of the request type is created, passed to the
                    // delegate for filling, and then passed on to the call.
                    string delegateType = asyncTaskBaseMethod ? "System.Func<object, System.Threading.Tasks.Task>" : "System.Action<object>";
                    bool IsArray = refType.ArrayElementType != null;
                    CodeTypeReference codeTypeRef = IsArray ? refType.ArrayElementType : refType;
                    CodeParameterDeclarationExpression declParam = new CodeParameterDeclarationExpression(delegateType, refName + "Proxy");

                    proxyMethod.Statements.Add(new CodeVariableDeclarationStatement(codeTypeRef, refName, new CodeObjectCreateExpression(codeTypeRef)));
                    if (asyncTaskBaseMethod)
                    {
                        proxyMethod.Statements.Add(new CodeSnippetStatement("\t\t\tawait " + declParam.Name + "(" + refName + ");"));
                    }
                    else
                    {
                        CodeDelegateInvokeExpression invokeExpression = new CodeDelegateInvokeExpression(
                            new CodeVariableReferenceExpression(declParam.Name),
                            new CodeVariableReferenceExpression(refName));
                        proxyMethod.Statements.Add(invokeExpression);
                    }

                    proxyMethod.Parameters.Add(declParam);
                    // Array types are wrapped into an array-creation text via BuildArrayParam;
                    // otherwise the local name itself is the argument.
                    proxyDelegate = IsArray ? BuildArrayParam(GetNamespace(refType.BaseType), refType, refName) : refName;
                }
            }
            else
            {
                unwrappedProperty = null;
                proxyDelegate = null;
            }
        }

        /// <summary>
        /// Qualifies an unqualified type with the namespace of the containing return type and
        /// returns the same reference object it received, so the change is visible wherever that
        /// reference is used. Example: returnType Ns.GetOrderResponse and Order give Ns.Order.
        /// </summary>
        internal CodeTypeReference GetUnwrappedType(CodeMemberMethod derivedMethod, CodeTypeReference returnType, CodeTypeReference unwrappedType)
        {
            if (!unwrappedType.BaseType.Contains("."))
            {
                if (unwrappedType.ArrayElementType == null)
                {
                    unwrappedType.BaseType = GetNamespace(returnType.BaseType) + "." + unwrappedType.BaseType;
                }
                else
                {
                    unwrappedType.ArrayElementType.BaseType = GetNamespace(returnType.BaseType) + "." + unwrappedType.ArrayElementType.BaseType;
                }
            }            
            return unwrappedType;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the array rank.
        /// </summary>
        internal string BuildArrayParam(string codeNamespace, CodeTypeReference type, string value)
        {
            int rank;
            return BuildArrayParam(codeNamespace, type, value, out rank);
        }

        /// <summary>
        /// Builds C# array-creation text around value, one level for each array level, qualifying
        /// unqualified element types with codeNamespace. Example: Foo[][] in namespace Ns with
        /// value items gives new Ns.Foo[][] { new Ns.Foo[] { items } }; a non-array type returns
        /// items unchanged with rank 0.
        /// </summary>
        internal string BuildArrayParam(string codeNamespace, CodeTypeReference type, string value, out int rank)
        {
            if (type.ArrayElementType == null)
            {
                rank = 0;
                return value;
            }
            string baseType = type.BaseType;
            if (!baseType.Contains("."))
            {
                baseType = codeNamespace + "." + baseType;
            }
            string rankParams = BuildArrayParam(codeNamespace, type.ArrayElementType, value, out rank);
            rank++;
            return string.Format("new {0}{1} {{ {2} }}", baseType, string.Concat(Enumerable.Repeat("[]", rank)), rankParams);
        }

		/// <summary>
		/// Example: Ns.Sub.Order gives Ns.Sub; a name without a dot gives an empty string.
		/// </summary>
		private string GetNamespace(string Name)
		{
			if (Name.Contains('.'))
			{
				return Name.Substring(0, Name.LastIndexOf('.'));
			}			
			return string.Empty;
		}

        /// <summary>
        /// Example: namespace Ns with Order gives Ns.Order, while System.String is left unchanged.
        /// </summary>
        private string GetFullyTypedName(string NameSpace, string typeName)
		{
			if (!typeName.Contains("."))
			{
				typeName = NameSpace + "." + typeName;
			}			
			return typeName;
		}
		
        /// <summary>
        /// Synchronous form of the single-delegate pattern used in Unwrap: declares a delegate
        /// parameter named variable, creates the request object as refName, hands it to the
        /// delegate and returns the argument text for the call.
        /// </summary>
        internal string GetProxyDelegate(CodeNamespace codeNamespace, CodeMemberMethod derivedMethod, string refName, CodeTypeReference refType, string variable)
        {
            string delegateType = "System.Action<object>";
            bool IsArray = refType.ArrayElementType != null;
            CodeTypeReference codeTypeRef = IsArray ? refType.ArrayElementType : refType;
            CodeParameterDeclarationExpression declParam = new CodeParameterDeclarationExpression(delegateType, variable);

            derivedMethod.Statements.Add(new CodeVariableDeclarationStatement(codeTypeRef, refName, new CodeObjectCreateExpression(codeTypeRef)));
            CodeDelegateInvokeExpression invokeExpression = new CodeDelegateInvokeExpression(
                new CodeVariableReferenceExpression(declParam.Name),
                new CodeVariableReferenceExpression(refName));
            derivedMethod.Statements.Add(invokeExpression);

            derivedMethod.Parameters.Add(declParam);
            return IsArray ? BuildArrayParam(GetNamespace(refType.BaseType), refType, refName) : refName;
        }

        /// <summary>
        /// True when the type, or any of its generic arguments, names a generated enum; Nullable of
        /// an enum therefore counts, but an array of an enum does not.
        /// </summary>
        private bool IsEnum(CodeTypeReference TypeRef)
        {
            if ((GetClass(TypeRef.BaseType) != null && GetClass(TypeRef.BaseType).IsEnum))
            {
                return true;
            }
            foreach (CodeTypeReference r in TypeRef.TypeArguments)
            {
                if (GetClass(r.BaseType) != null && GetClass(r.BaseType).IsEnum)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the enum's type name as written in the reference, either the type itself or its
        /// first enum generic argument, and reads the XmlType name and namespace from the enum
        /// declaration; isNullable is set from the System.Nullable prefix. Returns null with null
        /// outputs when no enum is found.
        /// </summary>
        private string GetEnumTypeName(CodeTypeReference typeRef, out CodeExpression TypeName, out CodeExpression typeNamespace, out bool isNullable)
        {
            isNullable = typeRef.BaseType.StartsWith(typeof(Nullable).ToString());
            if ((GetClass(typeRef.BaseType) != null && GetClass(typeRef.BaseType).IsEnum))
            {
                GetXmlTypeAttributeNames(GetClass(typeRef.BaseType), out TypeName, out typeNamespace);
                return typeRef.BaseType;
            }
            foreach (CodeTypeReference r in typeRef.TypeArguments)
            {
                if (GetClass(r.BaseType) != null && GetClass(r.BaseType).IsEnum)
                {
                    GetXmlTypeAttributeNames(GetClass(r.BaseType), out TypeName, out typeNamespace);
                    return r.BaseType;
                }
            }
            TypeName = null;
            typeNamespace = null;
            return null;
        }

        /// <summary>
        /// Reads the TypeName and Namespace arguments of XmlType attributes on the declaration; if
        /// several attributes supply one, the last one read wins, and a missing argument leaves its
        /// output null.
        /// </summary>
        void GetXmlTypeAttributeNames(CodeTypeDeclaration baseClass, out CodeExpression typeName, out CodeExpression typeNamespace)
        {
            CodeExpression localTypeName = null;
            CodeExpression localTypeNamespace = null;
            IEnumerable<CodeAttributeDeclaration> declaredAttributes = baseClass.CustomAttributes.OfType<CodeAttributeDeclaration>().Where(a => string.Equals(a.AttributeType.BaseType, "System.Xml.Serialization.XmlTypeAttribute"));
            if (declaredAttributes.Any())
            {
                declaredAttributes.ToList().ForEach(attribute =>
                {
                    attribute.Arguments.OfType<CodeAttributeArgument>().ToList().ForEach(arg =>
                    {
                        if (arg.Name == "TypeName")
                        {
                            localTypeName = arg.Value;
                        }
                        if (arg.Name == "Namespace")
                        {
                            localTypeNamespace = arg.Value;
                        }
                    });
                });
            }
            typeName = localTypeName;
            typeNamespace = localTypeNamespace;
        }

        #region sub classes
        /// <summary>
        /// Import extension that records, for each imported endpoint, its binding's contract, WSDL
        /// binding name and WSDL port, so bindings can later be matched to contracts and ports.
        /// </summary>
        class BindingImportTracker : IWsdlImportExtension
        {
            private readonly Dictionary<Binding, ContractDescription> bindingContractMapping = new Dictionary<Binding, ContractDescription>();
            private readonly Dictionary<Binding, XmlQualifiedName> bindingWsdlMapping = new Dictionary<Binding, XmlQualifiedName>();
            private readonly Dictionary<XmlQualifiedName, Port> bindingPortMapping = new Dictionary<XmlQualifiedName, Port>();

            /// <summary>
            /// Throws KeyNotFoundException for a binding that no imported endpoint recorded.
            /// </summary>
            public ServiceEndpoint CreateDummyEndpoint(Binding binding)
            {
                return new ServiceEndpoint(bindingContractMapping[binding], binding, null);
            }

            /// <summary>
            /// True only when some imported endpoint supplied a WSDL port for this binding's
            /// qualified name; throws for a binding that was never recorded.
            /// </summary>
            public bool BindingInUse(Binding binding)
            {
                XmlQualifiedName bindingName = bindingWsdlMapping[binding];
                return this.bindingPortMapping.ContainsKey(bindingName);
            }

            void IWsdlImportExtension.BeforeImport(ServiceDescriptionCollection wsdlDocuments, XmlSchemaSet xmlSchemas, ICollection<XmlElement> policy)
            {
            }

            void IWsdlImportExtension.ImportContract(WsdlImporter importer, WsdlContractConversionContext context)
            { 
            }

            void IWsdlImportExtension.ImportEndpoint(WsdlImporter importer, WsdlEndpointConversionContext context)
            {
                if (context != null && context.Endpoint != null && context.Endpoint.Binding != null)
                {
                    // The first contract seen for a binding object is kept; later endpoints with
                    // the same binding do not replace it.
                    if (!bindingContractMapping.ContainsKey(context.Endpoint.Binding))
                    {
                        bindingContractMapping.Add(context.Endpoint.Binding, context.Endpoint.Contract);
                    }
                    
                    // The key combines the WSDL binding's name with its document's target
                    // namespace, so equally named bindings from different namespaces stay apart.
                    XmlQualifiedName bindingName = new XmlQualifiedName(context.WsdlBinding.Name, context.WsdlBinding.ServiceDescription.TargetNamespace);
                    this.bindingWsdlMapping[context.Endpoint.Binding] = bindingName;
                    if (context.WsdlPort != null)
                    {
                        this.bindingPortMapping[bindingName] = context.WsdlPort;
                    }
                }
            }
        }
        /// <summary>
        /// Import extension that collects contracts whose WSDL binding uses the plain HTTP binding
        /// extension with GET or POST, so those contracts can be told apart from SOAP ones.
        /// </summary>
        class HttpBindingTracker : IWsdlImportExtension 
        {
            readonly HashSet<ContractDescription> httpBindingContracts = new HashSet<ContractDescription>();
            static bool ContainsHttpBindingExtension(System.Web.Services.Description.Binding wsdlBinding)
            {
                foreach (object o in wsdlBinding.Extensions)
                {
                    if (o is HttpBinding)
                    {
                        string verb = ((HttpBinding)o).Verb;
                        // The verb is compared without regard to case, so get and Post both match.
                        if (verb.Equals("GET", StringComparison.OrdinalIgnoreCase) || verb.Equals("POST", StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }

            public bool IsHttpBindingContract(ContractDescription contract)
            {
                return this.httpBindingContracts.Contains(contract);
            }

            public void BeforeImport(ServiceDescriptionCollection wsdlDocuments, XmlSchemaSet xmlSchemas, ICollection<XmlElement> policy)
            {
            }

            public void ImportContract(WsdlImporter importer, WsdlContractConversionContext context)
            {
            }

            public void ImportEndpoint(WsdlImporter importer, WsdlEndpointConversionContext context)
            {

                // Runs once per imported endpoint; a contract is added once however many endpoints
                // use it, because the set ignores duplicates.
                if (ContainsHttpBindingExtension(context.WsdlBinding))
                {
                    httpBindingContracts.Add(context.ContractConversionContext.Contract);
                }
            }
        }   
        #endregion
    }
}
