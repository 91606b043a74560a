/*
 * Extends a WCF client endpoint in two ways. A message inspector looks inside every fault reply
 * and rethrows any exception serialized in its Detail element, letting callers catch the server's
 * exception type rather than a generic fault. The binder on that path limits which types the fault
 * detail may name. On runtimes that list a XxxAsync operation separately from its synchronous
 * twin, the behavior also swaps in a formatter that reuses the twin's reply decoding and wraps the
 * result in a completed Task. Attaching RenvadexClientBehavior to an endpoint installs both.
 */
using System;
using System.Reflection;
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
                // A Message body can be read only once, so the fault is buffered. One copy is
                // parsed here and a fresh copy replaces reply, which keeps the reply readable when
                // no exception is thrown.
                MessageBuffer b = reply.CreateBufferedCopy(Int32.MaxValue);
                Message copy1 = b.CreateMessage();

                reply = b.CreateMessage();

                // When the detail is missing or is not an Exception, the fault reply passes
                // through unchanged to the normal WCF fault handling.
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

        /// <summary>
        /// Returns the object serialized inside the fault's Detail element, or null when there is
        /// no Detail or nothing follows it. A deserialization failure, including a type the binder
        /// rejects, comes back as a CommunicationException, which the caller then throws.
        /// </summary>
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
                // Reaching the end without breaking means no Detail element exists in the body.
                if (reader.EOF) return null;

                // Find data node
                if (!reader.Read()) return null;

                NetDataContractSerializer serializer = new NetDataContractSerializer();
                // The binder decides which type names in the payload may be resolved; any other
                // name makes ReadObject fail.
                serializer.Binder = new FaultTypeBinder();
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

        /// <summary>
        /// Resolves a type only when it is an Exception, a primitive, string, byte[] or a mscorlib
        /// ListDictionaryInternal type, the kind an exception's Data dictionary serializes as. Any
        /// other name, or one that cannot be found, throws SerializationException.
        /// </summary>
        private sealed class FaultTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The serializer names mscorlib "0", and writes an exception's string and number
                // members with their types.
                Type type = assemblyName == "0" ? typeof(object).Assembly.GetType(typeName, false) : Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null &&
                    (typeof(Exception).IsAssignableFrom(type) || type.IsPrimitive || type == typeof(string) || type == typeof(byte[]) ||
                     (type.Assembly == typeof(object).Assembly &&
                      type.FullName.StartsWith("System.Collections.ListDictionaryInternal", StringComparison.Ordinal))))
                {
                    return type;
                }
                throw new SerializationException("Type not permitted in fault detail: " + typeName);
            }
        }
    }
    /// <summary>
    /// Delegates request serialization to the wrapped formatter unchanged. On replies it decodes
    /// with the wrapped formatter and wraps the value in a completed Task&lt;T&gt;.
    /// </summary>
    internal class TaskReplyFormatter : IClientMessageFormatter
    {
        readonly IClientMessageFormatter formatter;
        readonly MethodInfo fromResult;

        public TaskReplyFormatter(IClientMessageFormatter formatter, Type resultType)
        {
            this.formatter = formatter;
            // Task.FromResult is generic, so it is closed over the operation's result type once
            // here and reused for every reply.
            fromResult = typeof(System.Threading.Tasks.Task).GetMethod("FromResult").MakeGenericMethod(resultType);
        }

        public Message SerializeRequest(MessageVersion messageVersion, object[] parameters) => formatter.SerializeRequest(messageVersion, parameters);

        /// <summary>
        /// For example, a decoded Ticket value becomes a Task&lt;Ticket&gt; that has already
        /// finished.
        /// </summary>
        public object DeserializeReply(Message message, object[] parameters) => fromResult.Invoke(null, new[] { formatter.DeserializeReply(message, parameters) });
    }
    internal class RenvadexClientBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint serviceEndpoint, BindingParameterCollection bindingParameters)
        {
        }

        /// <summary>
        /// Adds the fault inspector to every client, then adjusts the formatters of Task-returning
        /// Async operations.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint serviceEndpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new RenvadexExceptionHandlingMessageInspector());

            // Mono describes a XxxAsync method returning Task<T> as an operation of its own, sent
            // in DataContract form and answered with a T read as a Task. Such an operation takes
            // the formatter of its synchronous twin, the reply wrapped in a finished task. .NET
            // merges the two into one operation, so nothing matches there.
            foreach (var operation in serviceEndpoint.Contract.Operations)
            {
                var method = operation.SyncMethod;
                // Strips the five-character "Async" suffix to find the twin, for example
                // "GetTicketAsync" finds "GetTicket". Find returns null when no operation has that
                // name.
                var twin = operation.Name.EndsWith("Async") ? serviceEndpoint.Contract.Operations.Find(operation.Name.Substring(0, operation.Name.Length - 5)) : null;
                // A swap happens only when the twin exists and the operation's method returns
                // Task<T>. The T taken from the return type is the value the twin's formatter
                // decodes.
                if (twin != null && method != null && method.ReturnType.IsGenericType && method.ReturnType.GetGenericTypeDefinition() == typeof(System.Threading.Tasks.Task<>))
                    clientRuntime.Operations[operation.Name].Formatter = new TaskReplyFormatter(clientRuntime.Operations[twin.Name].Formatter, method.ReturnType.GetGenericArguments()[0]);
            }
        }

        public void ApplyDispatchBehavior(ServiceEndpoint serviceEndpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint serviceEndpoint)
        {
        }
    }
}
