/*
 * Converts a FedEx SOAP fault into a FedExException that carries a cleaned message and a numeric
 * fault code. The constructor passes an empty message to the base and then calls LoadFromSoap,
 * which fills the two fields returned by the Message and Code overrides. Message text gets the
 * same regex cleanup and two-space joining as FedExSoapCarrierException.ExtractErrorMessage, while
 * the code is read from the fault detail.
 */
using System;
using System.Linq;
using System.Web.Services.Protocols;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Class to convert FedEx soap errors into a user meaningful exception
    /// </summary>
    public class FedExSoapException : FedExException
    {
        /// <summary>
        /// Returned by the Message override in place of the base message, which is empty.
        /// </summary>
        string message = "";
        /// <summary>
        /// Stays 0 when the fault detail holds no Code element.
        /// </summary>
        long faultCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExSoapException(SoapException ex) : base(string.Empty, ex)
        {
            LoadFromSoap(ex);
        }

        /// <summary>
        /// Gets the message.
        /// </summary>
        /// <value>The message.</value>
        public override string Message
        {
            get
            {
                return message;
            }
        }

        /// <summary>
        /// Gets the message code.
        /// </summary>
        public override long Code
        {
            get
            {
                return faultCode;
            }
        }

        /// <summary>
        /// Extracts the server message min HTTP web server SOAP response.
        /// </summary>
        /// <param name="ex">The ex.</param>
        public void LoadFromSoap(SoapException ex)
        {
            // Both fields are reset first, so calling this public method again replaces an earlier
            // result rather than appending to it.
            faultCode = 0;
            message = "";

            if (ex.Detail != null && ex.Detail.FirstChild != null)
            {
                XElement xElement = XElement.Parse(ex.Detail.FirstChild.OuterXml);

                // Code is looked for only among direct children of the parsed detail node, unlike
                // Message, which is searched at any depth.
                XElement firstCode = xElement.Elements().FirstOrDefault(e => e.Name.LocalName == "Code");

                if (firstCode != null)
                {
                    // The explicit XElement conversion parses the element text as a long;
                    // non-numeric text throws a FormatException from inside the constructor.
                    faultCode = (long) firstCode;
                }

                foreach (XElement element in xElement.Descendants().Where(m => m.Name.LocalName == "Message"))
                {
                    if (element != null)
                    {
                        string elementMessage = (string) element;
                        elementMessage = Regex.Replace(elementMessage, @"(<ERROR:.*?>)(.*?)(</ERROR>)", "$2",
                            RegexOptions.Singleline);
                        elementMessage = Regex.Replace(elementMessage, @"(\[\d*\])(.*?)", "", RegexOptions.Singleline);
                        elementMessage = elementMessage.Trim();

                        if (!elementMessage.EndsWith("."))
                        {
                            elementMessage += ".";
                        }

                        if (message.Length > 0)
                        {
                            message += "  ";
                        }

                        message += elementMessage;
                    }
                }
            }

            // Falls back to the SOAP exception's own message, trimmed and ending in a period, when
            // no Message element yielded text.
            if (string.IsNullOrEmpty(message))
            {
                message = ex.Message;
                message = message.Trim();

                if (!message.EndsWith("."))
                {
                    message += ".";
                }
            }
        }
    }
}
