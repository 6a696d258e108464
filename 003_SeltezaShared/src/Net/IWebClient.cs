using System.Net;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Sends the web requests by which a carrier's address is checked before the program talks to it
    /// </summary>
    public interface IWebClient
    {
        /// <summary>
        /// Sends the request and hands back the server's response
        /// </summary>
        WebResponse Submit(HttpWebRequest request);
    }
}
