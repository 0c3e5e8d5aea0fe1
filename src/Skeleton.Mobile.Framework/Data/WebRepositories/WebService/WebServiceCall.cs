using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Skeleton.Mobile.Framework.Data.Models.Exceptions;

namespace Skeleton.Mobile.Framework.Data.WebRepositories.WebService
{
    /// <summary>
    /// The framework's SOAP plumbing: the binding for a service address, operation calls to the
    /// service at an address and XML namespace in the message shape of a generated WCF client,
    /// and the meaning of the service's faults.
    /// </summary>
    public class WebServiceCall
    {
        /// <summary>
        /// Fault subcode: the ID_Login is unknown or logged out.
        /// </summary>
        public const string LoggedOutFault = "LoggedOut";

        /// <summary>
        /// Fault subcode: the service refused the input; the reason text is the message.
        /// </summary>
        public const string ValidationFault = "Validation";

        /// <summary>
        /// The contract name in each operation's action: {namespace}/IApplicationWebservice/{operation}.
        /// </summary>
        public const string ContractName = "IApplicationWebservice";

        private readonly string url;
        private readonly string xmlNamespace;

        public WebServiceCall(string url, string xmlNamespace)
        {
            this.url = url;
            this.xmlNamespace = xmlNamespace;
        }

        /// <summary>
        /// SOAP 1.2 with WS-Addressing 1.0 as text; an http address gets an HTTP transport, any
        /// other an HTTPS one.
        /// </summary>
        public static Binding CreateBinding(string url)
        {
            var transport = url != null && url.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                ? new HttpTransportBindingElement()
                : new HttpsTransportBindingElement();
            transport.MaxBufferSize = int.MaxValue;
            transport.MaxReceivedMessageSize = int.MaxValue;
            var encoding = new TextMessageEncodingBindingElement();
            // Documents travel as byte arrays, larger than the default reader quotas allow.
            encoding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            return new CustomBinding(encoding, transport);
        }

        /// <summary>
        /// Calls {operation}: the body is &lt;{operation} xmlns={xmlNamespace}&gt; holding the
        /// input as &lt;{operation}Input&gt; (first letter lower case), the reply's
        /// &lt;{operation}Result&gt; is returned (default when absent). A fault is thrown as
        /// MapFault makes it.
        /// </summary>
        public async Task<TResult> Invoke<TResult>(string operation, object input, CancellationToken token)
        {
            var factory = CreateBinding(url).BuildChannelFactory<IRequestChannel>(new BindingParameterCollection());
            try
            {
                await Task.Factory.FromAsync(factory.BeginOpen, factory.EndOpen, null);
                var channel = factory.CreateChannel(new EndpointAddress(url));
                using (token.Register(channel.Abort))
                {
                    await Task.Factory.FromAsync(channel.BeginOpen, channel.EndOpen, null);
                    var action = xmlNamespace + "/" + ContractName + "/" + operation;
                    var request = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, action, new OperationBodyWriter(xmlNamespace, operation, input));
                    request.Headers.MessageId = new UniqueId();
                    request.Headers.ReplyTo = new EndpointAddress(EndpointAddress.AnonymousUri);
                    var reply = await Task.Factory.FromAsync(channel.BeginRequest, channel.EndRequest, request, null);
                    token.ThrowIfCancellationRequested();
                    if (reply.IsFault)
                    {
                        throw MapFault(FaultException.CreateFault(MessageFault.CreateFault(reply, int.MaxValue), reply.Headers.Action));
                    }

                    using (var reader = reply.GetReaderAtBodyContents())
                    {
                        reader.ReadStartElement(operation + "Response", xmlNamespace);
                        return reader.IsStartElement(operation + "Result", xmlNamespace)
                            ? (TResult)new DataContractSerializer(typeof(TResult), operation + "Result", xmlNamespace).ReadObject(reader)
                            : default(TResult);
                    }
                }
            }
            catch (CommunicationObjectAbortedException) when (token.IsCancellationRequested)
            {
                throw new OperationCanceledException(token);
            }
            finally
            {
                factory.Abort();
            }
        }

        /// <summary>
        /// A fault with subcode LoggedOut becomes UserLoggedOutException, one with Validation a
        /// ValidationException (its text from validationText, else the fault's reason); anything
        /// else is returned as it is.
        /// </summary>
        public static Exception MapFault(Exception error, Func<MessageFault, string> validationText = null)
        {
            var fault = error as FaultException;
            switch (fault?.Code?.SubCode?.Name)
            {
                case LoggedOutFault:
                    return new UserLoggedOutException(fault.Message);
                case ValidationFault:
                    return new ValidationException(validationText?.Invoke(fault.CreateMessageFault()) ?? fault.Message);
                default:
                    return error;
            }
        }

        private class OperationBodyWriter : BodyWriter
        {
            private readonly string xmlNamespace;
            private readonly string operation;
            private readonly object input;

            public OperationBodyWriter(string xmlNamespace, string operation, object input)
                : base(true)
            {
                this.xmlNamespace = xmlNamespace;
                this.operation = operation;
                this.input = input;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement(operation, xmlNamespace);
                var parameterName = char.ToLowerInvariant(operation[0]) + operation.Substring(1) + "Input";
                new DataContractSerializer(input.GetType(), parameterName, xmlNamespace).WriteObject(writer, input);
                writer.WriteEndElement();
            }
        }
    }
}
