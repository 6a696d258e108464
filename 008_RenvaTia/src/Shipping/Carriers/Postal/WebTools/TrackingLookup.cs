/*
 * Looks up a package's tracking history. GetTrackingResult builds an STRequest XML holding the
 * configured user ID, the password and the tracking number, logs it with the password masked, and
 * sends it through Request as a URL-encoded query to the configured server. The reply is parsed as
 * XML, and a parse failure or a top-level Error element becomes a ShippingException. Each
 * TrackSummary element becomes one DetailRow of the returned DetailSection: it is split into
 * fields when it matches one of three patterns, tried in a fixed order, and is otherwise kept
 * whole as a note. Request translates any failure into a ShippingException.
 */
using System;
using System.Xml;
using System.Web;
using System.Net;
using System.Xml.XPath;
using System.IO;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Tracking;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Utility;
using System.Text.RegularExpressions;
using Selteza.Shared.Net;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Code for retrieving tracking details
    /// </summary>
    public static class TrackingLookup
    {
        // Match 420######## zip92000
        static readonly Regex trackingRegex420 = new Regex(@"^9205[0-9\s]+$", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// Second pattern tried, after the 9205 prefix. Like the others, it accepts only a summary
        /// made entirely of digits and whitespace after the prefix.
        /// </summary>
        static readonly Regex trackingRegex92000 = new Regex(@"^9200[0-9\s]+$", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        // Match anything based off of the specification
        static readonly Regex trackingRegexGeneral = new Regex(@"^(91|92|93|94|95|03|23|70|04|82|)([0-9]){2}([0-9\s]){0,}$", RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// Get tracking details for the given tracking number
        /// </summary>
        /// <exception cref="ShippingException">Something went wrong processing the request.</exception>
        [ActionTiming]
        public static DetailSection GetTrackingResult(string trackingNumber)
        {
            // Demo users never query their own number. A fixed number is sent instead, so the rest
            // of the flow runs unchanged.
            if (AppContextAccessor.IsDemoUser())
            {
                // just grab the tracking number send it back.
                trackingNumber = "9400 0000 2000 0000 0000 89";
            }

            string request;
            string password;

            // Build the XML for the request
            using (StringWriter writer = new StringWriter())
            {
                XmlTextWriter xml = new XmlTextWriter(writer) { Formatting = Formatting.Indented };
                xml.WriteStartElement("STRequest");
                xml.WriteAttributeString("USERID", PostalWebToolsSettings.GetUsername());
                // The password is kept in a local so the logged copy of the request can have it
                // masked.
                password = PostalWebToolsSettings.GetPassword();
                xml.WriteAttributeString("PASSWORD", password);
                xml.WriteStartElement("TrackID");
                xml.WriteAttributeString("ID", trackingNumber);
                xml.WriteEndElement();
                xml.WriteEndElement();
                request = writer.ToString();
            }

            ApiLogEntry logEntry = new ApiLogEntry(ApiLogSource.UspsNoPostage, "GetRates");
            // The mask is skipped for an empty password because string.Replace throws on an empty
            // search string.
            logEntry.LogRequest(string.IsNullOrEmpty(password) ? request : request.Replace(password, "********"));

            // Make the tracking request and get reply
            string reply = Request(request);

            logEntry.LogResponse(reply);

            XmlDocument doc = new XmlDocument();
            try
            {
                // A reply that is not well-formed XML, such as an HTML error page, surfaces as a
                // ShippingException instead of an XmlException.
                doc.LoadXml(reply);
            }
            catch (XmlException)
            {
                throw new ShippingException("An unexpected response was received from the USPS web site.");
            }

            XPathNavigator nav = doc.CreateNavigator();

            // See if there was an error...
            if (doc.GetElementsByTagName("Error").Count > 0)
            {
                // A top-level Error element fails the whole lookup. An error inside TrackInfo is
                // handled below as the heading instead.
                throw new ShippingException(XPathReader.Evaluate(nav, "/Error/Description", ""));
            }

            DetailSection trackingResult = new DetailSection();
            // The heading is the per-package error description, or empty when the reply has none,
            // because of the "" default.
            trackingResult.SetHeading(XPathReader.Evaluate(nav, "/STResponse/TrackInfo/Error/Description", ""));

            // Rows are added in the order the summaries appear in the reply.
            foreach (XPathNavigator navSummary in nav.Select("/STResponse/TrackInfo/TrackSummary"))
            {
                string summary = navSummary.Value;
                Match match = trackingRegex420.Match(summary);
                if (!match.Success)
                {
                    match = trackingRegex92000.Match(summary);
                }

                if (!match.Success)
                {
                    // The general pattern's empty alternative makes the listed prefixes optional.
                    // Any summary that starts with two digits and then has only digits or
                    // whitespace matches, for example "12 3456".
                    match = trackingRegexGeneral.Match(summary);
                }

                if (match.Success)
                {
                    string trackingNumberString = TextUtility.RemoveWhitespace(match.Groups[1].Captures[0].Value);

                    string groupName = match.Groups[1].Captures[1].Value;

                    string fieldName = match.Groups[1].Captures[2].Value;

                    string trackingNumber920 = trackingNumberString + (trackingNumberString.Length > 0 ? ", " : "") + match.Groups[1].Captures[1].Value;

                    string routingCode = TextUtility.RemoveWhitespace(match.Groups[1].Captures[2].Value);

                    DetailRow detail = new DetailRow();
                    detail.SetGroupName(groupName);
                    detail.SetFieldName(fieldName);
                    detail.SetFieldValue(trackingNumber920);
                    detail.SetNote(routingCode);
                    trackingResult.GetRows().Add(detail);
                }
                else
                {
                    // A summary that matches no pattern is kept verbatim as the row's note, with
                    // no group or field name.
                    DetailRow detail = new DetailRow();
                    detail.SetNote(summary);
                    trackingResult.GetRows().Add(detail);
                }
            }

            return trackingResult;
        }

        /// <summary>
        /// Make the actual web-request for the specified request on the specified URL
        /// </summary>
        static string Request(string request)
        {
            // The request goes out as a GET. The URL is the server URL followed by "GetRates" and
            // then the URL-encoded XML, so the whole request must fit in a URL.
            string url = PostalWebToolsSettings.GetServerUrl() + "GetRates";

            // Make the request URL
            string postData = url + HttpUtility.UrlEncode(request);

            try
            {
                // Make the request
                HttpWebRequest httpRequest = (HttpWebRequest) WebRequest.Create(postData);

                // GetResponse itself throws WebException for most error statuses. This check
                // covers any other non-OK status that still returns a response.
                HttpWebResponse response = (HttpWebResponse) httpRequest.GetResponse();
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new WebException(response.StatusDescription);
                }

                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Every failure is caught here, including the WebException thrown above, and
                // converted to a ShippingException-typed error by NetworkErrorClassifier.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ShippingException));
            }
        }
    }
}
