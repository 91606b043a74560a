// Stand-in for the AR server's SOAP web services (mid-tier): an HTTP listener on 127.0.0.1 that
// answers SOAP 1.1 calls on {root}/services/ARService?server={name}&webService={name} through the
// add-in's own service contracts, checking the AuthenticationInfo header against the users.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

using RENVADEX.Core;
using RENVADEX.Core.SOAP;

namespace ARServerStub
{
    public class ARServer
    {
        const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        const string AuthenticationFailed = "ARERR [623] Authentication failed";

        /// <summary>
        /// An operation of a web service: its request and response message contracts.
        /// </summary>
        class Operation
        {
            public string Name;
            public Type Request;
            public Type Response;
        }

        readonly Store store;
        readonly Dictionary<string, Dictionary<string, Operation>> services = new Dictionary<string, Dictionary<string, Operation>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        volatile HttpListener listener;
        Thread thread;

        /// <summary>
        /// Serves ARServerData.xml from the program's folder (the assembly may run from a shadow copy).
        /// </summary>
        public ARServer() : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ARServerData.xml"))
        {
        }

        public ARServer(string dataFile)
        {
            store = Store.Load(dataFile);
            Discover(typeof(RENVADEXServer).Assembly);
        }

        /// <summary>
        /// The *_PortType contracts: a web service is named as the add-in names it in the endpoint
        /// (SoapAddress name, else the contract namespace after the colon); its operations are
        /// found by SOAP action.
        /// </summary>
        void Discover(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            foreach (var port in types.Where(t => t.IsInterface))
            {
                var contract = port.GetCustomAttribute<ServiceContractAttribute>();
                var name = port.GetCustomAttribute<SoapAddressAttribute>()?.Name ?? contract?.Namespace;
                if (name == null)
                {
                    continue;
                }
                name = name.Substring(name.IndexOf(':') + 1);
                if (!services.TryGetValue(name, out var operations))
                {
                    services[name] = operations = new Dictionary<string, Operation>();
                }
                foreach (var method in port.GetMethods())
                {
                    var action = method.GetCustomAttribute<OperationContractAttribute>()?.Action;
                    var parameters = method.GetParameters();
                    if (action == null || parameters.Length != 1 || operations.ContainsKey(action))
                    {
                        continue;
                    }
                    var response = method.ReturnType.IsGenericType ? method.ReturnType.GetGenericArguments()[0] : method.ReturnType;
                    operations[action] = new Operation { Name = action.Substring(action.LastIndexOf('/') + 1), Request = parameters[0].ParameterType, Response = response };
                }
            }
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            // The listener takes requests only on the loopback address, unlike the AR server's
            // mid-tier, which also serves callers on other hosts.
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var current = listener;
            thread = new Thread(() => Listen(current)) { IsBackground = true, Name = "AR server stand-in" };
            thread.Start();
        }

        public void Stop()
        {
            var current = listener;
            listener = null;
            current?.Close();
            thread?.Join(5000);
            thread = null;
        }

        void Listen(HttpListener current)
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception) when (listener != current)
                {
                    // Stopped.
                    return;
                }
                catch (HttpListenerException)
                {
                    continue;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            byte[] output;
            try
            {
                output = context.Request.HttpMethod == "GET" ? Describe(context.Request) : Write(writer => Answer(context.Request, writer));
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                output = Write(writer =>
                {
                    writer.WriteStartElement("soapenv", "Fault", Envelope);
                    writer.WriteElementString("faultcode", "soapenv:Server.userException");
                    writer.WriteElementString("faultstring", ex.Message);
                    writer.WriteEndElement();
                });
                context.Response.StatusCode = 500;
            }
            try
            {
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = output.Length;
                context.Response.OutputStream.Write(output, 0, output.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // The client went away.
            }
        }

        static byte[] Write(Action<XmlWriter> body)
        {
            var output = new MemoryStream();
            using (var writer = XmlWriter.Create(output, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soapenv", "Envelope", Envelope);
                writer.WriteStartElement("soapenv", "Body", Envelope);
                body(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return output.ToArray();
        }

        /// <summary>
        /// The WSDL of {root}/WSDL/public/{server}/{name}, whose endpoint is under the same root.
        /// </summary>
        byte[] Describe(HttpListenerRequest request)
        {
            var path = request.Url.AbsolutePath;
            var at = path.IndexOf("/WSDL/public/", StringComparison.OrdinalIgnoreCase);
            var names = at < 0 ? new string[0] : path.Substring(at + "/WSDL/public/".Length).Split('/');
            if (names.Length != 2 || !services.TryGetValue(names[1], out var operations))
            {
                throw new ARException($"No web service description at {path}");
            }
            var address = $"{request.Url.GetLeftPart(UriPartial.Authority)}{path.Substring(0, at)}/services/ARService?server={names[0]}&webService={names[1]}";
            var output = new MemoryStream();
            Wsdl.Describe(names[1], operations.Select(o => (o.Key, o.Value.Name, o.Value.Request, o.Value.Response)), address).Write(output);
            return output.ToArray();
        }

        /// <summary>
        /// Writes the response body of the call; an error is thrown, and answered as a fault.
        /// </summary>
        void Answer(HttpListenerRequest request, XmlWriter writer)
        {
            var webService = request.QueryString["webService"];
            if (request.HttpMethod != "POST" || webService == null || !request.Url.AbsolutePath.EndsWith("/services/ARService"))
            {
                throw new ARException($"No web service at {request.Url.AbsolutePath}");
            }
            if (!services.TryGetValue(webService, out var operations))
            {
                throw new ARException($"ERROR (8804): Web service {webService} does not exist on server {request.QueryString["server"]}");
            }

            var document = new XmlDocument();
            document.Load(request.InputStream);
            var names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("s", Envelope);
            var body = document.SelectSingleNode("/s:Envelope/s:Body/*", names) as XmlElement;
            var action = request.Headers["SOAPAction"]?.Trim('"', ' ');
            var operation = action != null && operations.TryGetValue(action, out var byAction) ? byAction : null;
            if (operation == null || body == null)
            {
                throw new ARException($"Operation {action} does not exist in web service {webService}");
            }
            var caller = Authenticate(document.SelectSingleNode("/s:Envelope/s:Header/*[local-name()='AuthenticationInfo']", names));

            // The body parts are read and written in the namespace the client gave its part (the
            // contract's, or none as Mono's client writes it).
            var input = ((object[])Serializer(operation.Request, body.NamespaceURI).Deserialize(new XmlNodeReader(body)))[0];
            var service = store.Service(webService, operation.Name) ?? throw new ARException($"ERROR (8804): Web service {webService} keeps no data on this server");
            var part = BodyMember(operation.Response);
            object result;
            lock (store)
            {
                result = Operations.Execute(operation.Name, service, part.FieldType, input, caller, store);
            }
            Serializer(operation.Response, body.NamespaceURI.Length == 0 ? "" : null).Serialize(writer, new[] { result });
        }

        /// <summary>
        /// The user whose name and password the header carries (its elements are read by local
        /// name, whatever namespace the client wrote them in).
        /// </summary>
        Caller Authenticate(XmlNode header)
        {
            string Value(string name) => header?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name)?.InnerText;
            var userName = Value("userName");
            var password = Value("password") ?? "";
            if (string.IsNullOrEmpty(userName) || !store.Forms.TryGetValue("User", out var users))
            {
                throw new ARException(AuthenticationFailed);
            }
            var user = users.Records.FirstOrDefault(u => string.Equals(Qualification.Text(u.Get("login_name")), userName, StringComparison.OrdinalIgnoreCase));
            if (user == null || Qualification.Text(user.Get("password")) != password)
            {
                throw new ARException(AuthenticationFailed);
            }
            return new Caller { Login = Qualification.Text(user.Get("login_name")), User = user };
        }

        static FieldInfo BodyMember(Type message) => message.GetFields().Single(f => f.GetCustomAttribute<MessageBodyMemberAttribute>() != null);

        /// <summary>
        /// The XmlSerializer of a message's body part, made as WCF makes it for an unwrapped
        /// XmlSerializer message contract: the part's own XML attributes, its element named after
        /// the part in the given namespace (null: the contract's).
        /// </summary>
        XmlSerializer Serializer(Type message, string ns)
        {
            lock (serializers)
            {
                var cacheKey = message.FullName + "|" + ns;
                if (serializers.TryGetValue(cacheKey, out var cached))
                {
                    return cached;
                }
                var field = BodyMember(message);
                var part = field.GetCustomAttribute<MessageBodyMemberAttribute>();
                ns = ns ?? part.Namespace;
                var mapping = new XmlReflectionImporter().ImportMembersMapping(message.Name, ns, new[] { Member(field, part.Name ?? field.Name, ns) }, false);
                return serializers[cacheKey] = XmlSerializer.FromMappings(new[] { mapping })[0];
            }
        }

        /// <summary>
        /// A message part as its element: the field's own XML attributes, named name in ns.
        /// </summary>
        internal static XmlReflectionMember Member(FieldInfo field, string name, string ns)
        {
            var attributes = new XmlAttributes(field);
            if (field.FieldType.IsArray && field.FieldType != typeof(byte[]))
            {
                attributes.XmlArray = attributes.XmlArray ?? new XmlArrayAttribute();
                attributes.XmlArray.ElementName = name;
                attributes.XmlArray.Namespace = ns;
            }
            else
            {
                attributes.XmlElements.Clear();
                attributes.XmlElements.Add(new XmlElementAttribute(name) { Namespace = ns });
            }
            return new XmlReflectionMember { MemberName = field.Name, MemberType = field.FieldType, XmlAttributes = attributes };
        }
    }
}
