using Selteza.Shared.Net;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Interface for downloading the response of a web request
    /// </summary>
    public interface LicenseService2
    {
        /// <summary>
        /// Get a string response from the web request
        /// </summary>
        Result2<string> Download(HttpRequest2 request, string apiLogSource, bool isCriticalRequest);

        /// <summary>
        /// Get an XML response from the web request
        /// </summary>
        Result2<System.Xml.XmlDocument> DownloadXml(HttpRequest2 request, string apiLogSource, bool isCriticalRequest);

        /// <summary>
        /// Get a typed response from the web request
        /// </summary>
        Result2<T> DownloadAs<T>(HttpRequest2 request, string apiLogSource, bool isCriticalRequest);
    }
}
