// Stand-in: the SOAP endpoint of the replacement of the task web service.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using Skeleton.Mobile.TaskRequestMobile.Backend.ApplicationWebservice;

namespace TaskRequestService
{
    /// <summary>
    /// Takes SOAP 1.2 + WS-Addressing 1.0 posts on 127.0.0.1 in the shape the generated client and
    /// the framework send (&lt;{Op} xmlns={ns}&gt;&lt;{input}&gt;), runs the operation on the store
    /// and answers &lt;{Op}Response&gt;&lt;{Op}Result&gt; or a fault. One call at a time.
    /// </summary>
    public class SoapEndpoint : IDisposable
    {
        private const string Soap = "http://www.w3.org/2003/05/soap-envelope";
        private const string Addressing = "http://www.w3.org/2005/08/addressing";

        private readonly HttpListener listener = new HttpListener();
        private readonly TaskStore store;
        private readonly TextWriter log;

        /// <summary>
        /// Starts listening at once; log (may be null) gets a line a call.
        /// </summary>
        public SoapEndpoint(int port, string reportsFolder, TextWriter log)
        {
            this.log = log ?? TextWriter.Null;
            store = new TaskStore(reportsFolder, this.log);
            Url = $"http://127.0.0.1:{port}/ApplicationWebservice.svc";
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(Serve);
        }

        /// <summary>
        /// The address to give the app (TASKREQUEST_SERVICE_URL).
        /// </summary>
        public string Url { get; }

        public void Dispose()
        {
            listener.Close();
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    // The caller went away before its reply was written.
                    log.WriteLine("  not answered: " + ex.Message);
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string messageId = null;
            string contractNamespace = null;
            byte[] reply;
            try
            {
                var envelope = XDocument.Load(context.Request.InputStream).Root;
                messageId = (string)envelope.Element(XName.Get("Header", Soap))?.Element(XName.Get("MessageID", Addressing));
                var call = envelope.Element(XName.Get("Body", Soap)).Elements().First();
                var operation = call.Name.LocalName;
                contractNamespace = call.Name.NamespaceName;
                log.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + operation);
                var (inputType, run) = store.Operation(contractNamespace, operation);
                var inputElement = call.Elements().First();
                var input = new DataContractSerializer(inputType, inputElement.Name.LocalName, inputElement.Name.NamespaceName).ReadObject(inputElement.CreateReader());
                var result = run(input);
                reply = Envelope(contractNamespace + "/IApplicationWebservice/" + operation + "Response", messageId, writer =>
                {
                    writer.WriteStartElement(operation + "Response", contractNamespace);
                    if (result != TaskStore.NoResult)
                    {
                        new DataContractSerializer(result?.GetType() ?? typeof(object), operation + "Result", contractNamespace).WriteObject(writer, result);
                    }

                    writer.WriteEndElement();
                });
            }
            catch (Exception ex)
            {
                var fault = ex as ServiceFault;
                log.WriteLine("  fault: " + (fault?.Subcode ?? ex.GetType().Name) + ": " + ex.Message);
                context.Response.StatusCode = 500;
                reply = Envelope(Addressing + "/soap/fault", messageId, writer => WriteFault(writer, fault, ex.Message, contractNamespace ?? Soap));
            }

            context.Response.ContentType = "application/soap+xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A Sender fault with the subcode (LoggedOut, Validation) and the validation messages as
        /// detail; anything else goes as a Receiver fault.
        /// </summary>
        private static void WriteFault(XmlWriter writer, ServiceFault fault, string message, string subcodeNamespace)
        {
            writer.WriteStartElement("Fault", Soap);
            writer.WriteStartElement("Code", Soap);
            writer.WriteElementString("Value", Soap, fault == null ? "s:Receiver" : "s:Sender");
            if (fault != null)
            {
                writer.WriteStartElement("Subcode", Soap);
                writer.WriteStartElement("Value", Soap);
                writer.WriteAttributeString("xmlns", "f", null, subcodeNamespace);
                writer.WriteString("f:" + fault.Subcode);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
            writer.WriteStartElement("Reason", Soap);
            writer.WriteStartElement("Text", Soap);
            writer.WriteAttributeString("xml", "lang", null, "cs");
            writer.WriteString(message);
            writer.WriteEndElement();
            writer.WriteEndElement();
            if (fault?.Messages.Length > 0)
            {
                writer.WriteStartElement("Detail", Soap);
                var details = fault.Messages.Select(m => new ValidateMessage { ResourceName = m }).ToArray();
                new DataContractSerializer(typeof(ValidateMessage[])).WriteObject(writer, details);
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        private static byte[] Envelope(string action, string relatesTo, Action<XmlWriter> writeBody)
        {
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", Soap);
                writer.WriteAttributeString("xmlns", "a", null, Addressing);
                writer.WriteStartElement("Header", Soap);
                writer.WriteStartElement("Action", Addressing);
                writer.WriteAttributeString("mustUnderstand", Soap, "1");
                writer.WriteString(action);
                writer.WriteEndElement();
                if (relatesTo != null)
                {
                    writer.WriteElementString("RelatesTo", Addressing, relatesTo);
                }

                writer.WriteEndElement();
                writer.WriteStartElement("Body", Soap);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            return stream.ToArray();
        }
    }

    /// <summary>
    /// A refusal the client tells apart by its subcode: LoggedOut (unknown or logged-out login) or
    /// Validation (the messages say why).
    /// </summary>
    public class ServiceFault : Exception
    {
        private ServiceFault(string subcode, string reason, string[] messages)
            : base(reason)
        {
            Subcode = subcode;
            Messages = messages;
        }

        public string Subcode { get; }

        public string[] Messages { get; }

        public static ServiceFault LoggedOut()
        {
            return new ServiceFault("LoggedOut", "Přihlášení neplatí, přihlaste se znovu.", new string[0]);
        }

        public static ServiceFault Validation(params string[] messages)
        {
            return new ServiceFault("Validation", string.Join(Environment.NewLine, messages), messages);
        }
    }
}
