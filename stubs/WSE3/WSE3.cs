// Stand-in for Microsoft.Web.Services3 (WSE 3.0, not served): SoapClient posts a SOAP 1.1 envelope over the
// framework's HttpWebRequest, with the action from the [SoapMethod] of the named proxy method, and XmlSerializer
// writes and reads the bodies. A SOAP fault in the answer is thrown as the framework's SoapException.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Web.Services3
{
    public class SoapEnvelope : XmlDocument
    {
        internal const string Soap11Namespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string AddressingNamespace = "http://schemas.xmlsoap.org/ws/2004/08/addressing";

        private static readonly ConcurrentDictionary<string, XmlSerializer> Serializers = new ConcurrentDictionary<string, XmlSerializer>();

        internal SoapEnvelope()
        {
        }

        internal XmlElement Body => DocumentElement?["Body", Soap11Namespace];

        internal static SoapEnvelope Create(object body, string defaultNamespace, string action, Uri destination)
        {
            var envelope = new SoapEnvelope();
            XmlElement root = envelope.CreateElement("soap", "Envelope", Soap11Namespace);
            envelope.AppendChild(root);
            XmlElement header = envelope.CreateElement("soap", "Header", Soap11Namespace);
            root.AppendChild(header);
            header.AppendChild(envelope.CreateElement("wsa", "Action", AddressingNamespace)).InnerText = action;
            header.AppendChild(envelope.CreateElement("wsa", "MessageID", AddressingNamespace)).InnerText = "urn:uuid:" + Guid.NewGuid();
            header.AppendChild(envelope.CreateElement("wsa", "To", AddressingNamespace)).InnerText = destination.AbsoluteUri;
            XmlElement bodyElement = envelope.CreateElement("soap", "Body", Soap11Namespace);
            root.AppendChild(bodyElement);

            if (body != null)
            {
                var content = new XmlDocument();
                using (var text = new StringWriter())
                {
                    Serializer(body.GetType(), null, null, defaultNamespace).Serialize(text, body);
                    content.LoadXml(text.ToString());
                }
                bodyElement.AppendChild(envelope.ImportNode(content.DocumentElement, true));
            }
            return envelope;
        }

        /// Reads the first element in the body as the given type; the element's own name is taken as the root.
        public object GetBodyObject(Type bodyType, string defaultNamespace)
        {
            XmlElement element = Body?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
            if (element == null)
            {
                return null;
            }

            using (var reader = new XmlNodeReader(element))
            {
                return Serializer(bodyType, element.LocalName, element.NamespaceURI, defaultNamespace).Deserialize(reader);
            }
        }

        private static XmlSerializer Serializer(Type type, string rootName, string rootNamespace, string defaultNamespace) =>
            Serializers.GetOrAdd(type.AssemblyQualifiedName + "|" + rootName + "|" + rootNamespace + "|" + defaultNamespace, key =>
                rootName == null
                    ? new XmlSerializer(type, defaultNamespace)
                    : new XmlSerializer(type, null, new Type[0], new XmlRootAttribute(rootName) { Namespace = rootNamespace }, defaultNamespace));
    }
}

namespace Microsoft.Web.Services3.Messaging
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoapServiceAttribute : Attribute
    {
        public SoapServiceAttribute(string targetNamespace)
        {
            TargetNamespace = targetNamespace;
        }

        public string TargetNamespace { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SoapMethodAttribute : Attribute
    {
        public SoapMethodAttribute(string action)
        {
            Action = action;
        }

        public string Action { get; }
    }

    public abstract class SoapClient
    {
        private readonly Uri destination;

        protected SoapClient(Uri destination)
        {
            this.destination = destination ?? throw new ArgumentNullException(nameof(destination));
        }

        protected SoapServiceAttribute SoapServiceAttribute =>
            GetType().GetCustomAttribute<SoapServiceAttribute>(true) ?? new SoapServiceAttribute(string.Empty);

        protected SoapEnvelope SendRequestResponse(string methodname, object obj)
        {
            string action = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(m => m.Name == methodname)
                .Select(m => m.GetCustomAttribute<SoapMethodAttribute>())
                .FirstOrDefault(a => a != null)?.Action
                ?? throw new ArgumentException("No method '" + methodname + "' with a SoapMethod attribute.", nameof(methodname));

            SoapEnvelope request = SoapEnvelope.Create(obj, SoapServiceAttribute.TargetNamespace, action, destination);

            var http = (HttpWebRequest) WebRequest.Create(destination);
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Headers["SOAPAction"] = "\"" + action + "\"";
            using (Stream body = http.GetRequestStream())
            {
                request.Save(body);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse) http.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse failed && failed.ContentType != null && failed.ContentType.Contains("xml"))
            {
                response = failed;
            }

            var answer = new SoapEnvelope();
            using (response)
            using (Stream stream = response.GetResponseStream())
            {
                answer.Load(stream);
            }

            XmlElement fault = answer.Body?["Fault", SoapEnvelope.Soap11Namespace];
            if (fault != null)
            {
                string code = fault["faultcode"]?.InnerText ?? string.Empty;
                int colon = code.IndexOf(':');
                string codeName = colon < 0 ? code : code.Substring(colon + 1);
                throw new SoapException(fault["faultstring"]?.InnerText ?? string.Empty,
                    new XmlQualifiedName(codeName, colon < 0 ? string.Empty : fault.GetNamespaceOfPrefix(code.Substring(0, colon))),
                    fault["faultactor"]?.InnerText, fault["detail"]);
            }
            return answer;
        }

        protected IAsyncResult BeginSendRequestResponse(string methodname, object obj, AsyncCallback callback, object state)
        {
            var completion = new TaskCompletionSource<SoapEnvelope>(state);
            Task.Run(() => SendRequestResponse(methodname, obj)).ContinueWith(task =>
            {
                if (task.IsFaulted)
                {
                    completion.TrySetException(task.Exception.InnerExceptions);
                }
                else
                {
                    completion.TrySetResult(task.Result);
                }
                callback?.Invoke(completion.Task);
            }, TaskScheduler.Default);
            return completion.Task;
        }

        protected SoapEnvelope EndSendRequestResponse(IAsyncResult asyncResult) =>
            ((Task<SoapEnvelope>) asyncResult).GetAwaiter().GetResult();
    }
}
