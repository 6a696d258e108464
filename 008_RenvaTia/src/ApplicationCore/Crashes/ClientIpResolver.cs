using System.Linq;
using System.Net;
using System.Net.Sockets;
using Selteza.Shared.Net;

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

        /// <summary>
        /// The IPv4 address this machine shows to the network (USPS registration sends it); no address service is
        /// named anywhere, so it is the machine's first non-loopback IPv4 address
        /// </summary>
        public string GetExternalIP()
        {
            try
            {
                IPAddress address = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(x));

                if (address == null)
                {
                    throw new NetworkException("This computer has no network address.");
                }

                return address.ToString();
            }
            catch (SocketException ex)
            {
                throw new NetworkException(ex.Message, ex);
            }
        }
    }
}
