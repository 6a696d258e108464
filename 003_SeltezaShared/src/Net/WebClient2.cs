using System.Net;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Sends a request as it stands
    /// </summary>
    public class WebClient2 : IWebClient
    {
        /// <summary>
        /// Sends the request and hands back the server's response
        /// </summary>
        public WebResponse Submit(HttpWebRequest request) => request.GetResponse();
    }
}
