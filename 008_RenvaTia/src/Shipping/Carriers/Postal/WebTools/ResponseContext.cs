/*
 * Holds the inputs PostalResponseHandler reads: the shipment and its raw XML reply.
 */
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    public class ResponseContext
    {
        public PostalShipmentEntity Shipment;
        public string ResponseXml;
    }
}
