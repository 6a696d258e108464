using System.Xml;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Element writer that writes an empty shipment service options element
    /// </summary>
    public class EmptyShipmentElementWriter : ElementWriterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EmptyShipmentElementWriter(XmlWriter writer) : base(writer)
        {
        }

        /// <summary>
        /// Writes the ShipmentServiceOptions elements for shipment
        /// </summary>
        public override void WriteShipment(UpsShipmentEntity upsShipment, UpsPackageEntity upsPackage, ServicePackageRule account)
        {
            writer.WriteStartElement("ShipmentServiceOptions");
            writer.WriteEndElement();
        }
    }
}
