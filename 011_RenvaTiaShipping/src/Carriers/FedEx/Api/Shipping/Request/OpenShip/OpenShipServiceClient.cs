/*
 * Extends the generated ShipService SOAP client so replies are read through
 * NamespaceMappingXmlReader and requests are written through CustomerSpecifiedLabelWriter. Before
 * the writer is handed out, FixActionHeaders replaces the old ship namespace prefix in the SOAP
 * action with the new one. It then stores that action in the message's non-public fields through
 * reflection and puts it in the request's Content-Type header. GetWebRequest must run before
 * GetWriterForMessage, because the header is written on the request captured there.
 */
using System;
using System.Net;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request.OpenShip
{
    /// <summary>
    /// Custom ShipService implementation that uses our own XmlReader and XmlWriter
    /// to handle namespace and element problems.
    /// </summary>
    public class OpenShipServiceClient : WebServices.Ship.ShipService
    {
        /// <summary>
        /// This field and the next are looked up once on first use and then reused for later
        /// messages on this client.
        /// </summary>
        private FieldInfo actionFieldInfo;

        private FieldInfo copyContentFieldInfo;

        private readonly string oldFedEx12ShipVersion;
        private readonly string newActionPath;
        private WebRequest webRequest;

        public OpenShipServiceClient(ApiLogEntry logEntry) : base(logEntry)
        {
            oldFedEx12ShipVersion = string.Format("http://fedex.com/ws/ship/v{0}", "11");
            newActionPath = string.Format("http://fedex.com/ws/ship/v{0}", "12");
        }

        protected override XmlReader GetReaderForMessage(SoapClientMessage message, int bufferSize) =>
            new NamespaceMappingXmlReader(base.GetReaderForMessage(message, bufferSize));

        protected override XmlWriter GetWriterForMessage(SoapClientMessage message, int bufferSize)
        {
            FixActionHeaders(message);
            return new CustomerSpecifiedLabelWriter(base.GetWriterForMessage(message, bufferSize));
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The request is kept so FixActionHeaders can set its Content-Type header later.
            return webRequest = base.GetWebRequest(uri);
        }

        /// <summary>
        /// Rewrites the SOAP Action header (and other metadata) with the proper version
        /// </summary>
        private void FixActionHeaders(SoapClientMessage message)
        {
            string action;
            action = message.Action;
            if (action.Contains(oldFedEx12ShipVersion))
            {
                // The prefix is removed by length from the start of the action, and the newer
                // prefix is put in its place. For example, the old prefix followed by
                // "/processShipment" becomes the new prefix followed by "/processShipment".
                action = newActionPath + message.Action.Remove(0, oldFedEx12ShipVersion.Length);
            }

            // Reflection runs only when the action actually changed. The comparison ignores case,
            // so an action that differs only in case is left as it is.
            if (string.Compare(action, message.Action, StringComparison.OrdinalIgnoreCase) != 0)
            {
                if (actionFieldInfo == null)
                {
                    actionFieldInfo = message.GetType().GetField("clientInferenceInfo", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (actionFieldInfo == null)
                    {
                        throw new InvalidOperationException("Field 'clientInferenceInfo' not found");
                    }
                }

                object clientInfo = actionFieldInfo.GetValue(message);
                if (copyContentFieldInfo == null)
                {
                    copyContentFieldInfo = clientInfo.GetType().GetField("action", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (copyContentFieldInfo == null)
                    {
                        throw new InvalidOperationException("Field 'action' not found");
                    }
                }

                // This writes the rewritten action into the message's inferred client info, which
                // the framework reads instead of message.Action.
                copyContentFieldInfo.SetValue(clientInfo, action);
            }

            // The header is set on every call, using the rewritten action when there is one and
            // the original action otherwise.
            webRequest.Headers["Content-Type"] = "application/soap+xml; charset=utf-8;action=\"" + action + "\"";
        }
    }
}
