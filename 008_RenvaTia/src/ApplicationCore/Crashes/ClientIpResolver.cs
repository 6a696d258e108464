using System.Linq;
using System.Net;
using System.Net.Sockets;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;

namespace RenvaTia.ApplicationCore.Crashes
{
    /// <summary>
    /// The machine's own IP addresses, for the crash report's environment section
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ClientIpResolver : IExternalProduct
    {
        /// <summary>
        /// The addresses of this machine's host name, comma separated
        /// </summary>
        public string GetLocalAddresses() =>
            string.Join(", ", Dns.GetHostAddresses(Dns.GetHostName()).Select(x => x.ToString()));

        /// <summary>
        /// The external IP address (DalvaVel's UPS registration sends it)
        /// </summary>
        public string ExternalIP => GetExternalIP();

        /// <summary>
        /// The external IP address, as older versions send it: the same address
        /// </summary>
        public string ExternalIP2 => GetExternalIP();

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
