// Stand-in for the PayPal API service (a host that can't be had): a small SOAP server on loopback
// that answers the PayPal proxies' TransactionSearch and GetTransactionDetails calls from the
// transactions it has been given. Every call must carry the account's user name and password in
// the RequesterCredentials header; other calls get a failed Ack with the error PayPal sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace Stubs.PayPalService
{
    public sealed class PayPalServiceStandIn : IDisposable
    {
        private const string Api = "urn:ebay:api:PayPalAPI";
        private const string Base = "urn:ebay:apis:eBLBaseComponents";

        private readonly LoopbackHost host;
        private readonly string username;
        private readonly string password;
        private readonly List<Transaction> transactions = new List<Transaction>();
        private readonly object sync = new object();

        public PayPalServiceStandIn(string username, string password)
        {
            this.username = username;
            this.password = password;
            host = new LoopbackHost(Serve, "2.0/");
            Url = host.Root + "2.0/";
        }

        /// <summary>The address to set as the proxy's Url.</summary>
        public string Url { get; }

        /// <summary>A transaction the account holds from then on.</summary>
        public void AddTransaction(string transactionId, string type, DateTime timestamp)
        {
            lock (sync)
            {
                transactions.Add(new Transaction { Id = transactionId, Type = type, Timestamp = timestamp.ToUniversalTime() });
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try { Write(context.Response, 200, Answer(context.Request)); }
            catch (Exception ex) { Write(context.Response, 500, Fault(ex.Message)); }
        }

        private string Answer(HttpListenerRequest request)
        {
            var doc = new XmlDocument();
            doc.Load(request.InputStream);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            XmlElement body = (XmlElement) doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
            if (body == null || !body.LocalName.EndsWith("Req"))
            {
                throw new InvalidOperationException("no PayPal request in the SOAP body");
            }
            string operation = body.LocalName.Substring(0, body.LocalName.Length - 3);
            XmlElement req = Child(body, operation + "Request");
            string version = Text(req, "Version");

            var errors = new List<string[]>();
            XmlNode credentials = doc.SelectSingleNode("/s:Envelope/s:Header/*[local-name()='RequesterCredentials']/*[local-name()='Credentials']", ns);
            if (credentials == null || Text(credentials, "Username") != username || Text(credentials, "Password") != password)
            {
                errors.Add(new[] { "10002", "Security error", "Security header is not valid" });
                return Response(operation, version, errors, "");
            }

            var content = new StringBuilder();
            lock (sync)
            {
                if (operation == "TransactionSearch")
                {
                    string start = Text(req, "StartDate");
                    if (start == null)
                    {
                        errors.Add(new[] { "10004", "Invalid argument", "StartDate is required" });
                    }
                    else
                    {
                        DateTime from = Date(start);
                        string end = Text(req, "EndDate");
                        string id = Text(req, "TransactionID");
                        foreach (Transaction t in transactions.Where(t => t.Timestamp >= from && (end == null || t.Timestamp <= Date(end)) && (string.IsNullOrEmpty(id) || t.Id == id)).OrderByDescending(t => t.Timestamp))
                        {
                            // Each search row here carries only Timestamp, Type and TransactionID,
                            // while PayPal's TransactionSearch rows also give fields such as
                            // Timezone, Payer, Status and the gross, fee and net amounts. This
                            // stub also never stops at 100 rows with a warning, as PayPal does.
                            content.Append("<PaymentTransactions xmlns=\"" + Base + "\"><Timestamp>" + XmlConvert.ToString(t.Timestamp, XmlDateTimeSerializationMode.Utc) + "</Timestamp><Type>" + Escape(t.Type) + "</Type><TransactionID>" + Escape(t.Id) + "</TransactionID></PaymentTransactions>");
                        }
                    }
                }
                else if (operation == "GetTransactionDetails")
                {
                    string id = Text(req, "TransactionID");
                    if (transactions.Any(t => t.Id == id))
                    {
                        // The details sent back hold only an empty PaymentInfo, while PayPal fills
                        // PaymentInfo, PayerInfo and the rest of the transaction's details.
                        content.Append("<PaymentTransactionDetails xmlns=\"" + Base + "\"><PaymentInfo /></PaymentTransactionDetails>");
                    }
                    else
                    {
                        errors.Add(new[] { "10004", "Transaction refused because of an invalid argument", "The transaction id is not valid" });
                    }
                }
                else
                {
                    // Any other operation gets a SOAP fault here, though PayPal serves many more
                    // API calls.
                    throw new InvalidOperationException("operation " + operation + " is not served");
                }
            }
            return Response(operation, version, errors, content.ToString());
        }

        private static string Response(string operation, string version, List<string[]> errors, string content)
        {
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>");
            sb.Append("<" + operation + "Response xmlns=\"" + Api + "\">");
            // These responses lack the CorrelationID and Build elements that PayPal puts in its
            // responses.
            sb.Append("<Timestamp xmlns=\"" + Base + "\">" + XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc) + "</Timestamp>");
            sb.Append("<Ack xmlns=\"" + Base + "\">" + (errors.Count == 0 ? "Success" : "Failure") + "</Ack>");
            foreach (string[] e in errors)
            {
                sb.Append("<Errors xmlns=\"" + Base + "\"><ShortMessage>" + Escape(e[1]) + "</ShortMessage><LongMessage>" + Escape(e[2]) + "</LongMessage><ErrorCode>" + e[0] + "</ErrorCode><SeverityCode>Error</SeverityCode></Errors>");
            }
            if (version != null)
            {
                sb.Append("<Version xmlns=\"" + Base + "\">" + Escape(version) + "</Version>");
            }
            sb.Append(content);
            sb.Append("</" + operation + "Response></soap:Body></soap:Envelope>");
            return sb.ToString();
        }

        private static string Fault(string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                + Escape(message) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>";
        }

        private static XmlElement Child(XmlNode parent, string localName)
        {
            return parent?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == localName);
        }

        private static string Text(XmlNode parent, string localName)
        {
            return Child(parent, localName)?.InnerText;
        }

        private static DateTime Date(string value)
        {
            return XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
        }

        private static string Escape(string value)
        {
            return SecurityElement.Escape(value);
        }

        private static void Write(HttpListenerResponse response, int status, string body) =>
            LoopbackHost.Write(response, status, "text/xml; charset=utf-8", body);

        public void Dispose()
        {
            host.Dispose();
        }

        private class Transaction
        {
            public string Id;
            public string Type;
            public DateTime Timestamp;
        }
    }
}
