// Base of the stand-ins for SOAP web services that can't be had (carriers, marketplaces): a small HTTP server on
// loopback that reads each posted SOAP 1.1 envelope, hands the first element of its body to the service's Answer,
// and writes back the element that Answer computes, or a SOAP fault when Answer throws SoapFault.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Stubs.SoapServices
{
    public sealed class SoapFault : Exception
    {
        public SoapFault(string message) : base(message)
        {
        }

        /// <summary>A fault whose detail element carries the given children, as some services list what failed.</summary>
        public SoapFault(string message, params XElement[] detail) : base(message)
        {
            Detail = detail;
        }

        public XElement[] Detail { get; }
    }

    public abstract class SoapStandIn : IDisposable
    {
        protected static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly LoopbackHost host;
        protected readonly object Sync = new object();

        protected SoapStandIn()
        {
            host = new LoopbackHost(Serve);
        }

        /// <summary>The address to set as the proxy's Url.</summary>
        public string Url => host.Root;

        /// <summary>The SOAPAction header of the last request.</summary>
        public string LastAction { get; private set; }

        /// <summary>Computes the body element of the answer to the request's body element.</summary>
        protected abstract XElement Answer(XElement request);

        /// <summary>The document a GET of the path (without its leading slash) fetches, e.g. a form's image the service made;
        /// null when the service has none there.</summary>
        protected virtual byte[] Document(string path) => null;

        private void Serve(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "GET")
            {
                byte[] document;
                lock (Sync)
                {
                    document = Document(context.Request.Url.AbsolutePath.TrimStart('/')) ?? new byte[0];
                }
                LoopbackHost.Write(context.Response, document.Length == 0 ? 404 : 200, null, document);
                return;
            }

            int status = 200;
            XElement body;
            try
            {
                LastAction = (context.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                XDocument envelope = XDocument.Load(context.Request.InputStream);
                XElement request = envelope.Root.Element(Soap + "Body").Elements().First();
                lock (Sync)
                {
                    body = Answer(request);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", ex is SoapFault ? "soap:Client" : "soap:Server"),
                    new XElement("faultstring", ex.Message),
                    (ex as SoapFault)?.Detail == null ? null : new XElement("detail", ((SoapFault) ex).Detail));
            }

            var answer = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", body)));
            LoopbackHost.Write(context.Response, status, "text/xml; charset=utf-8", answer.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>The text of the named child (in the request's namespace), or null.</summary>
        protected static string Value(XElement parent, string name) => parent?.Element(parent.Name.Namespace + name)?.Value;

        public void Dispose()
        {
            host.Dispose();
        }
    }
}
