using log4net;
using System;
using System.Net;
using System.Xml.Linq;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Authentication
{
    /// <summary>
    /// Get Client IP Address Request
    /// </summary>
    public class HostInfoRequest : IParcelShipmentRequest
    {
        private readonly ILog log;

        /// <summary>
        /// Constructor without logger, will create one.
        /// </summary>
        public HostInfoRequest()
            : this(LogManager.GetLogger(typeof(HostInfoRequest)))
        {
        }

        /// <summary>
        /// Create an instance with a specific logger.
        /// </summary>
        /// <param name="log"></param>
        public HostInfoRequest(ILog log)
        {
            this.log = log;
        }

        /// <summary>
        /// Returns the client's IP address.
        /// </summary>
        public XElement GetXmlNode()
        {
            try
            {
                string hostName = Dns.GetHostAddresses("")[0].ToString();
                return new XElement("",
                            new XElement("", hostName)
                    );
            }
            catch (Exception ex)
            {
                log.Error("Failed to retrieve the client's IP address", ex);
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(iParcelException));
            }
        }
    }
}
