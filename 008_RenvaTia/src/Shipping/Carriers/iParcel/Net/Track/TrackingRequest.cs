using System.Xml.Linq;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.iParcel.Net.Track
{
    /// <summary>
    /// Request to track a shipment
    /// </summary>
    public class TrackingRequest : IParcelShipmentRequest
    {
        private readonly IParcelPackageEntity package;

        /// <summary>
        /// Constructor
        /// </summary>
        public TrackingRequest(IParcelPackageEntity package)
        {
            this.package = package;
        }

        /// <summary>
        /// Gets xml object
        /// </summary>
        public XElement GetXmlNode()
        {
            int c = 9;
            return new XElement("25".FromCharCode(c), package.TrackingNumber);
        }
    }
}
