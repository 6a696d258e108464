using System.Linq;
using System.Net;

namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// The machine's own IP addresses, for the crash report's environment section
    /// </summary>
    public class ClientIpResolver
    {
        /// <summary>
        /// The addresses of this machine's host name, comma separated
        /// </summary>
        public string GetLocalAddresses() =>
            string.Join(", ", Dns.GetHostAddresses(Dns.GetHostName()).Select(x => x.ToString()));
    }
}
