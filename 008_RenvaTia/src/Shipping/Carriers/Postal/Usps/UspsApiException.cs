/*
 * Wraps a SoapException from the USPS API and turns it into a numeric code and a readable message.
 * The constructor reads the code once from the fault detail. Message maps a few known codes to
 * resource strings. Code 0 goes to GetDeniedMessage. Any other code gets a cleaned-up version of
 * the fault detail text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Xml;
using Selteza.Shared;
using Selteza.Shared.Threading;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// USPS APi exception
    /// </summary>
    public class UspsApiException : UspsException
    {
        long errorCode;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsApiException(SoapException exception)
            : base(string.Empty, exception)
        {
            // The base message is empty, so Message below supplies all of the text.
            errorCode = ParseErrorCode(exception);
        }

        /// <summary>
        /// The error code
        /// </summary>
        public override long Code
        {
            get
            {
                return errorCode;
            }
        }

        /// <summary>
        /// Message from the exception
        /// </summary>
        public override string Message
        {
            [ActionTiming]
            get
            {
                switch (errorCode)
                {
                    // Code 0 means the Number attribute was missing or could not be parsed as hex.
                    case 0:
                        return GetDeniedMessage();

                    case 2819585:
                        return UspsResources.EnglishProfileSetupExceptionText;

                    case 2147746836:
                        return UspsResources.UspsPasswordMessage;

                    case 6226690:
                        return UspsResources.UspsAccountErrorMessage;

                    case 6226689:
                        return string.Format(UspsResources.UspsUnableToVerifyAccountInformation, Environment.NewLine);

                    case 5177611:
                        return UspsResources.UspsTooManyIncorrectAttempts + Environment.NewLine + Environment.NewLine + UspsResources.UspsMnNumberMessage;
                }

                SoapException soap = InnerException as SoapException;
                if (soap == null)
                {
                    // If the inner exception is not a SoapException, this falls back to the base
                    // message.
                    return base.Message;
                }

                string fault = soap.Detail.InnerText;

                // Remove any relevant child nodes from the elements
                XmlNode relevant = soap.Detail.ChildNodes.Cast<XmlNode>().FirstOrDefault(d => d.Name == "Number");
                if (relevant != null)
                {
                    // InnerText joins the text of every child node, so the Number node's text is
                    // cut out. For example, "1A Bad login" with Number text "1A" leaves " Bad
                    // login".
                    fault = fault.Replace(relevant.InnerText, "");
                }

                // Nothing left - use the InnerException
                if (string.IsNullOrEmpty(fault))
                {
                    fault = InnerException.Message;
                }

                fault = fault.Replace("Error !", "");

                // Remove RWSS namespace notification
                fault = RemoveResponseNamespace(fault);

                string description = string.Empty;
                int indexOfDescription = fault.IndexOf("Description");

                // The test is greater than zero, so a "Description" at the very start is not split
                // off.
                if (indexOfDescription > 0)
                {
                    int tagIndex = fault.IndexOf("0x", indexOfDescription);

                    // When "0x" follows and the tail lacks '<' or '>', the span from "Description"
                    // up to and including the '0' is removed. For example, "Failed Description:
                    // 0x1A" has index 7 and tagIndex 20, so 14 characters are removed, leaving
                    // "Failed x1A".
                    if (tagIndex >= 0 && (fault.IndexOf("<", indexOfDescription) == -1 || fault.IndexOf(">", indexOfDescription) == -1))
                    {
                        fault = fault.Remove(indexOfDescription, tagIndex - indexOfDescription + 1);
                    }
                    else
                    {
                        // Otherwise the tail becomes the description that is searched for a Source
                        // Type, and only the text before it stays in fault.
                        description = fault.Substring(indexOfDescription);
                        fault = fault.Substring(0, indexOfDescription);
                    }
                }

                if (!string.IsNullOrEmpty(fault) && !fault.EndsWith(Environment.NewLine))
                {
                    fault += Environment.NewLine;
                }

                // The brackets form a character class, so the capture ends at the first '<', '|',
                // '$', carriage return or line feed. If none of these follows the text, there is
                // no match.
                Match steMatch = Regex.Match(description, "Source Type: (.*?)[<|\n|\r|$]");
                if (steMatch.Success)
                {
                    // A blank line separates the source type from existing text, and is added only
                    // when there is such text.
                    if (fault.Length > 0)
                    {
                        fault += Environment.NewLine;
                    }

                    fault += steMatch.Groups[1].Value;
                }

                return fault.Trim();
            }
        }

        /// <summary>
        /// Removes the usps namespace value from the given exception message
        /// </summary>
        private static string RemoveResponseNamespace(string exceptionMessage)
        {
            // Find the SoapDocumentAttribute value for the webmethod that threw the exception
            var usesMethod = UspsApiClient.GetSwsimClientType().GetMethod("executeCarrierPickupCancellationOperation");
            // The namespace is read from the SoapDocumentMethodAttribute on one client method and
            // used to clean any message.
            SoapDocumentMethodAttribute attribute = usesMethod.GetCustomAttributes(true).OfType<SoapDocumentMethodAttribute>().FirstOrDefault();


            // If we can detect the namespace value - remove it from the exception message
            if (attribute != null)
            {
                // With a ResponseNamespace of "urn:a", every "urn:a:" prefix is removed.
                return exceptionMessage.Replace(attribute.ResponseNamespace + ":", string.Empty);
            }

            return exceptionMessage;
        }

        /// <summary>
        /// Extract the error code from a SoapException
        /// </summary>
        public static long ParseErrorCode(SoapException ex)
        {
            long errNum = 0L;
            if (ex.Detail != null && ex.Detail.FirstChild != null && ex.Detail.FirstChild.Attributes["Number"] != null)
            {
                // The attribute is read as hex, so "1A" gives 26. HexNumber does not accept a "0x"
                // prefix, and a failed parse leaves errNum at 0.
                long.TryParse(ex.Detail.FirstChild.Attributes["Number"].Value, NumberStyles.HexNumber, null, out errNum);
                return errNum;
            }
            return errNum;
        }

        /// <summary>
        /// Returns the message for an exception that carries no error code
        /// </summary>
        private string GetDeniedMessage()
        {
            SoapException ex = InnerException as SoapException;
            // This is the default when the inner exception is not a SoapException.
            string okay = UspsResources.UspsLinkMessage;

            if (ex != null)
            {
                // Upper-casing makes the "is denied." check case-insensitive. Other SOAP messages
                // are passed through unchanged.
                if (ex.Message.ToUpperInvariant().Contains("IS DENIED."))
                {
                    okay = UspsResources.UspsLinkMessage;
                }
                else
                {
                    okay = ex.Message;
                }
            }

            return okay;
        }
    }
}
