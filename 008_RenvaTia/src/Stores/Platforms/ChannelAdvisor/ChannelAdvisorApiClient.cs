/*
 * Checks whether a ChannelAdvisor seller request succeeds for an account. It sends a GET carrying
 * the account id and token headers, logs the request and the raw reply through an ApiLogEntry, and
 * reads the reply body as XML. The result is true only when the status is OK, the body parses, and
 * no message element appears. Non-OK replies, XML parse failures and exceptions that
 * NetworkErrorClassifier treats as web errors all give false. Any other exception reaches the
 * caller.
 */
using System;
using System.Net;
using System.Xml;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor
{
    /// <summary>
    /// Helper class for ChannelAdvisors RestApi
    /// </summary>
    internal static class ChannelAdvisorApiClient
    {
        /// <summary>
        /// Shared logger for error text and exceptions; request and response bodies are recorded by
        /// the ApiLogEntry instead.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(ChannelAdvisorApiClient));

        /// <summary>
        /// Test if a CA profile exists for the given account
        /// </summary>
        public static bool PostApiRequest(int accountId, string accessToken, string refreshToken)
        {
            const string url = @"https://api.channeladvisor.com/odata/v1/Seller";

            ApiRequest requestSubmitter = new ApiRequest();
            requestSubmitter.Uri = new Uri(url);

            requestSubmitter.Headers.Add("AdminID", accountId.ToString());
            requestSubmitter.Headers.Add("AccessToken", accessToken);
            requestSubmitter.Headers.Add("RefreshToken", refreshToken);
            requestSubmitter.Headers.Add("DeveloperKey", "YOUR_DEVELOPER_KEY");
            requestSubmitter.Verb = HttpVerb.Get;

            ApiLogEntry logEntry = new ApiLogEntry(ApiLogSource.ChannelAdvisor, "TestCASellerProfile: GetSellerProfiles");
            logEntry.LogRequest(requestSubmitter);

            try
            {
                // The using block disposes the response on every exit, including the early false
                // returns inside it.
                using (ApiResponse reader = requestSubmitter.GetResponse())
                {
                    // A non-OK status returns false before the body is read, so that reply's body
                    // never reaches the API log.
                    if (reader.HttpWebResponse.StatusCode != HttpStatusCode.OK)
                    {
                        return false;
                    }

                    string response = reader.ReadResult();
                    // The raw text is logged before unescaping, so the log holds the body exactly
                    // as received rather than the text that gets parsed.
                    logEntry.LogResponse(response);
                    response = XmlComparer.UnescapeEntire(response);

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response);

                    // Any element named message anywhere in the document counts as an error,
                    // whatever its parent or position.
                    var matchingErrorNode = doc.SelectSingleNode("//message");
                    if (matchingErrorNode != null)
                    {
                        log.ErrorFormat("An error occurred while processing an API request for TestCASellerProfile: {0}", matchingErrorNode.InnerText);
                        return false;
                    }

                    return true;
                }
            }
            catch (XmlException ex)
            {
                log.Error("An error occurred while processing an API request for TestCASellerProfile", ex);
                // LoadXml throws XmlException when the unescaped body is not well-formed; that is
                // reported as false rather than rethrown.
                return false;
            }
            catch (Exception ex) when (NetworkErrorClassifier.IsWebException(ex))
            {
                log.Error("An error occurred while processing an API request for TestCASellerProfile", ex);
                return false;
            }
        }
    }
}
