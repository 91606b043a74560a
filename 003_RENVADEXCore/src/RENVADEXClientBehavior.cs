using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace RENVADEX.Core
{
    internal class RenvadexExceptionHandlingMessageInspector : IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault)
            {
                MessageBuffer b = reply.CreateBufferedCopy(Int32.MaxValue);
                Message copy1 = b.CreateMessage();

                reply = b.CreateMessage();

                Exception fault = ReadFaultDetail(copy1) as Exception;
                if (fault != null)
                {
                    throw fault;
                }
            }
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            return null;
        }

        static object ReadFaultDetail(Message reply)
        {
            using (XmlDictionaryReader reader = reply.GetReaderAtBodyContents())
            {
                // Find <Detail> element
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && "Detail".Equals(reader.LocalName))
                        break;
                }
                if (reader.EOF) return null;

                // Find data node
                if (!reader.Read()) return null;

                NetDataContractSerializer serializer = new NetDataContractSerializer();
                try
                {
                    return serializer.ReadObject(reader);
                }
                catch (SerializationException se)
                {
                    return new CommunicationException("SerializationException", se);
                }
            }
        }
    }
    internal class RenvadexClientBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint serviceEndpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint serviceEndpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new RenvadexExceptionHandlingMessageInspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint serviceEndpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint serviceEndpoint)
        {
        }
    }
}
