/*
 * Turns a FedEx SOAP fault into a CarrierException whose message is readable text. The public
 * constructor runs the fault through ExtractErrorMessage, which reads the Message elements under
 * the first node of the fault detail, strips markup and bracketed codes, and joins them. When none
 * of them yield text, it falls back to the fault's own message. The serialization constructor
 * passes its data to the base constructor.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Exception class for handling general FedEx SOAP errors.
    /// </summary>
    [Serializable]
    public class FedExSoapCarrierException : CarrierException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FedExSoapCarrierException"/> class.
        /// </summary>
        public FedExSoapCarrierException(SoapException exception) : base(ExtractErrorMessage(exception), exception)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FedExSoapCarrierException"/> class with serialized data.
        /// </summary>
        protected FedExSoapCarrierException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }

        /// <summary>
        /// Get the message associated with the soap exception
        /// </summary>
        public static string ExtractErrorMessage(SoapException soapException)
        {
            string message = "";

            // With no detail node, or a detail node with no children, nothing is parsed and the
            // fallback below supplies the message.
            if (soapException.Detail != null && soapException.Detail.FirstChild != null)
            {
                // Only the first child of Detail is parsed. Descendants finds Message elements at
                // any depth, and matching on LocalName ignores their namespace.
                foreach (XElement element in XElement.Parse(soapException.Detail.FirstChild.OuterXml).Descendants().Where(m => m.Name.LocalName == "Message"))
                {
                    if (element != null)
                    {
                        string elementMessage = (string) element;
                        // Keeps only the text between an <ERROR:...> tag and its </ERROR> close;
                        // Singleline lets the match cross line breaks.
                        elementMessage = Regex.Replace(elementMessage, @"(<ERROR:.*?>)(.*?)(</ERROR>)", "$2", RegexOptions.Singleline);
                        // Removes bracketed digit runs, including empty brackets; the lazy second
                        // group matches nothing, so text after the bracket stays. Example: "[1234]
                        // Invalid zip" becomes " Invalid zip", then "Invalid zip." after the trim
                        // and period below.
                        elementMessage = Regex.Replace(elementMessage, @"(\[\d*\])(.*?)", "", RegexOptions.Singleline);
                        elementMessage = elementMessage.Trim();

                        if (!elementMessage.EndsWith(".", StringComparison.InvariantCulture))
                        {
                            elementMessage += ".";
                        }

                        // Messages are joined with two spaces, so two faults give "A.  B.".
                        if (message.Length > 0)
                        {
                            message += "  ";
                        }

                        message += elementMessage;
                    }
                }
            }

            // Fall back to old method
            if (string.IsNullOrEmpty(message))
            {
                // Reached when no Message element produced text; the exception's own Message is
                // trimmed and given a closing period the same way.
                message = soapException.Message;
                message = message.Trim();

                if (!message.EndsWith(".", StringComparison.InvariantCulture))
                {
                    message += ".";
                }
            }

            return message;
        }
    }
}
