using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using System.IO;
using System.Xml;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Provides access to locally cached Tango responses
    /// </summary>
    public class LicenseDataLoader : LicenseService2
    {
        /// <summary>
        /// Read the cached Tango response for the url fragment as text
        /// </summary>
        public Result2<string> Download(HttpRequest2 request, string urlFragment, bool isRetry) =>
            Result2<string>.FromSuccess(CallTangoLocal(urlFragment + "[response-suffix]"));

        /// <summary>
        /// Read the cached Tango response for the url fragment and populate an Xml document with the result
        /// </summary>
        public Result2<XmlDocument> DownloadXml(HttpRequest2 request, string urlFragment, bool isRetry)
        {
            string response = CallTangoLocal(urlFragment + "[xml-suffix]");

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(response);

            return Result2<XmlDocument>.FromSuccess(doc);
        }

        /// <summary>
        /// Read the cached Tango response for the url fragment and populate an object with the result
        /// </summary>
        public Result2<T> DownloadAs<T>(HttpRequest2 request, string urlFragment, bool isRetry) =>
            Download(request, urlFragment, isRetry)
                .Bind<T>(ConnectionRunner.Deserialize<T>);

        /// <summary>
        /// Call a local version of Tango.
        /// </summary>
        private static string CallTangoLocal(string fileName)
        {
            string fileLocation = Path.Combine(
                AppContextAccessor.GetCurrent().GetCachedPath("https://www.licensing-host.example/", "[cache-folder]"),
                fileName);

            string inputData = null;

            // Try and read the file
            try
            {
                using (StreamReader reader = new StreamReader(fileLocation))
                {
                    inputData = reader.ReadToEnd();
                }
            }
            catch (IOException)
            {
                inputData = null;
            }

            return inputData;
        }
    }
}
