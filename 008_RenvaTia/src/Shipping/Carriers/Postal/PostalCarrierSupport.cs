using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// What the postal carriers share: which shipment types are postal, which postal services are international
    /// </summary>
    public static class PostalCarrierSupport
    {
        /// <summary>
        /// Whether the shipment type ships through the postal service (USPS, Endicia, Express1, Web Tools)
        /// </summary>
        public static bool IsPostalShipmentType(ShipmentTypeCode shipmentType) =>
            shipmentType == ShipmentTypeCode.Usps ||
            shipmentType == ShipmentTypeCode.Endicia ||
            shipmentType == ShipmentTypeCode.Express1Endicia ||
            shipmentType == ShipmentTypeCode.Express1Usps ||
            shipmentType == ShipmentTypeCode.PostalWebTools;

        /// <summary>
        /// The postal services that go abroad: the USPS international services, the DHL international packets,
        /// the consolidators' services and GlobalPost's international ones
        /// </summary>
        public static List<PostalServiceType> GetInternationalServiceTypes()
        {
            List<PostalServiceType> types = new List<PostalServiceType>
            {
                PostalServiceType.InternationalPriority,
                PostalServiceType.InternationalExpress,
                PostalServiceType.InternationalFirst,
                PostalServiceType.DhlPacketIpa,
                PostalServiceType.DhlPacketIsal,
            };

            for (PostalServiceType type = PostalServiceType.ConsolidatorInternational; type <= PostalServiceType.GlobalPostPlusSmartSaver; type++)
            {
                types.Add(type);
            }

            return types;
        }
    }
}
