// Stand-in for the AR server's SOAP web services (mid-tier): the WSDL of a web service
// ({root}/WSDL/public/{server}/{name}), described from the add-in's contracts that the replacement
// answers: SOAP 1.1, document/literal, the AuthenticationInfo header, the endpoint's address.
// Written with System.Web.Services' description and XmlSchemaExporter, since Mono's WsdlExporter
// does not export XmlSerializer contracts.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.ServiceModel;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Serialization;

namespace ARServerStub
{
    static class Wsdl
    {
        /// <summary>
        /// The description of the web service: one message per request and response, with the
        /// request's header part, one port type, its SOAP binding and the service at address.
        /// </summary>
        public static ServiceDescription Describe(string name, IEnumerable<(string Action, string Operation, Type Request, Type Response)> operations, string address)
        {
            var ns = "urn:" + name;
            var wsdl = new ServiceDescription { Name = name, TargetNamespace = ns };
            wsdl.Namespaces.Add("tns", ns);
            wsdl.Namespaces.Add("soap", "http://schemas.xmlsoap.org/wsdl/soap/");
            wsdl.Namespaces.Add("xsd", "http://www.w3.org/2001/XMLSchema");
            var schemas = new XmlSchemas();
            var importer = new XmlReflectionImporter();
            var exporter = new XmlSchemaExporter(schemas);
            // Named as identifiers, since the client's types are named after them.
            var id = Regex.Replace(name, @"\W", "_");
            var portType = new PortType { Name = id + "_PortType" };
            var binding = new Binding { Name = id + "_Binding", Type = new XmlQualifiedName(portType.Name, ns) };
            binding.Extensions.Add(new SoapBinding { Transport = SoapBinding.HttpTransport, Style = SoapBindingStyle.Document });

            foreach (var operation in operations)
            {
                var bound = new OperationBinding { Name = operation.Operation, Input = new InputBinding(), Output = new OutputBinding() };
                bound.Extensions.Add(new SoapOperationBinding { SoapAction = operation.Action, Style = SoapBindingStyle.Document });
                var input = AddMessage(wsdl, importer, exporter, operation.Operation + "Request", operation.Request, bound.Input.Extensions);
                var output = AddMessage(wsdl, importer, exporter, operation.Operation + "Response", operation.Response, bound.Output.Extensions);
                portType.Operations.Add(new Operation { Name = operation.Operation, Messages = { new OperationInput { Message = input }, new OperationOutput { Message = output } } });
                binding.Operations.Add(bound);
            }
            foreach (System.Xml.Schema.XmlSchema schema in schemas)
            {
                wsdl.Types.Schemas.Add(schema);
            }
            wsdl.PortTypes.Add(portType);
            wsdl.Bindings.Add(binding);
            var port = new Port { Name = id + "_Port", Binding = new XmlQualifiedName(binding.Name, ns) };
            port.Extensions.Add(new SoapAddressBinding { Location = address });
            wsdl.Services.Add(new System.Web.Services.Description.Service { Name = id + "_Service", Ports = { port } });
            return wsdl;
        }

        /// <summary>
        /// A message of the contract's header (as a soap:header of the binding) and body parts,
        /// whose elements go into the schemas.
        /// </summary>
        static XmlQualifiedName AddMessage(ServiceDescription wsdl, XmlReflectionImporter importer, XmlSchemaExporter exporter, string name, Type contract, ServiceDescriptionFormatExtensionCollection bound)
        {
            var message = new Message { Name = name };
            var qname = new XmlQualifiedName(name, wsdl.TargetNamespace);
            foreach (var field in contract.GetFields())
            {
                var part = field.GetCustomAttribute<MessageContractMemberAttribute>();
                if (part == null)
                {
                    continue;
                }
                var mapping = importer.ImportMembersMapping(name, part.Namespace, new[] { ARServer.Member(field, part.Name ?? field.Name, part.Namespace) }, false);
                exporter.ExportMembersMapping(mapping);
                var element = new MessagePart { Name = "parameters", Element = new XmlQualifiedName(mapping[0].ElementName, mapping[0].Namespace) };
                if (part is MessageHeaderAttribute)
                {
                    // A header is a message of its own, which the operations share.
                    if (wsdl.Messages[field.Name] == null)
                    {
                        wsdl.Messages.Add(new Message { Name = field.Name, Parts = { element } });
                    }
                    bound.Add(new SoapHeaderBinding { Message = new XmlQualifiedName(field.Name, wsdl.TargetNamespace), Part = element.Name, Use = SoapBindingUse.Literal });
                }
                else
                {
                    message.Parts.Add(element);
                }
            }
            bound.Add(new SoapBodyBinding { Use = SoapBindingUse.Literal });
            wsdl.Messages.Add(message);
            return qname;
        }
    }
}
