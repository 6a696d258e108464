using System.Xml.Linq;
using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.iParcel.Net
{
    /// <summary>
    /// Supported version request
    /// </summary>
    public class VersionRequest : IParcelShipmentRequest
    {
        private const string CurrentVersion = "3.3";

        /// <summary>
        /// Gets the xml object
        /// </summary>
        public XElement GetXmlNode()
        {
            int c = 7;
            return new XElement("25".FromCharCode(c), "25".FromCharCode(c));
        }
    }
}
