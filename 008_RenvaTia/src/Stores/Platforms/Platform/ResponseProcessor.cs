using System.Xml;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.Stores.Platforms.Platform
{
    /// <summary>
    /// Handles a response of the RenvaTia server
    /// </summary>
    public interface ResponseProcessor
    {
        /// <summary>
        /// Handle the response
        /// </summary>
        void Process(string response);
    }

    /// <summary>
    /// Throws the error a response of the RenvaTia server carries
    /// </summary>
    [ComponentRegistration]
    public class ServerResponseProcessor : ResponseProcessor
    {
        /// <summary>
        /// Throw the response's error, if it has one
        /// </summary>
        public void Process(string response)
        {
            if (string.IsNullOrWhiteSpace(response))
            {
                return;
            }

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(response);

            string errorMessage = XPathReader.Evaluate(xml.CreateNavigator(), AccountVersion.ErrorMessageXPath, string.Empty);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new TangoException(errorMessage);
            }
        }
    }
}
