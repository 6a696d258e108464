using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Common stuff shared among two or multiple Amazon contexts that use the same API, such as orders and shipping
    /// </summary>
    public static class AmazonMwsUtility
    {
        /// <summary>
        /// Gets an XPath type of navigator based on a response to be used in processing responses of Amazon API calls
        /// </summary>
        public static XmlNavigator LoadResponseDocument(ApiResponse httpResponse, AmazonMwsApiCall apiCall, IAmazonMwsRequestBuilder factory)
        {
            if (httpResponse == null)
            {
                throw new ArgumentNullException(nameof(httpResponse));
            }

            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            string response = httpResponse.ReadResult();

            // Create the navigator
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(response);

            XmlNavigator responseNavigator = new XmlNavigator(doc);
            responseNavigator.NamespaceManager.AddNamespace("a", factory.GetNamespace(apiCall).NamespaceName);

            return responseNavigator;
        }

        /// <summary>
        /// Checks the response for any errors returned by Amazon
        /// </summary>
        public static void ThrowIfErrorResponse(AmazonMwsApiCall apiCall, ApiResponse httpResponse, IAmazonMwsRequestBuilder factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            if (httpResponse == null)
            {
                throw new ArgumentNullException(nameof(httpResponse));
            }

            XNamespace ns = factory.GetNamespace(apiCall);

            StatusMessage<string, string> error = XDocument.Parse(httpResponse.ReadResult()).Descendants(ns + "Error")
                .Select(e => new StatusMessage<string, string>((string)e.Element(ns + "Code"), (string)e.Element(ns + "Message")))
                .FirstOrDefault();

            if (error != null)
            {
                throw new AmazonException(error.Code, error.Message, null);
            }
        }
    }
}
