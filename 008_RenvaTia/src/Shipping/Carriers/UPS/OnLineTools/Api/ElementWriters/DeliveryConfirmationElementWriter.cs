/*
 * Writes a DeliveryConfirmation element holding a DCISType code into a UPS request, and picks
 * between two methods by comparing the shipment's formatted origin person with its ship-to person.
 * When they match, WriteDeliveryConfirmation writes any confirmation other than None, mapped
 * through GetCustomsCode. When they differ, WriteDeliveryConfirmationExtended writes only
 * Signature or Adult, mapped through GetInsuranceCode. The two conditions are opposite, so for one
 * shipment at most one of the methods writes.
 */
using System.Xml;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Writes a delivery confirmation element given the shipment data.
    /// </summary>
    public class DeliveryConfirmationElementWriter
    {
        private readonly XmlWriter writer;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="writer">The underlying XmlWriter</param>
        public DeliveryConfirmationElementWriter(XmlWriter writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// Writes delivery confirmation elements if applicable.
        /// </summary>
        public void WriteDeliveryConfirmation(UpsShipmentEntity upsShipment)
        {
            // Both conditions must hold; a None setting or differing persons write nothing here,
            // so the request gets no element from this method.
            if (ShipmentPersonExtensions.FormatOriginPerson(upsShipment.Shipment) == ShipmentPersonExtensions.FormatShipPerson(upsShipment.Shipment) &&
                upsShipment.DeliveryConfirmation != (int)UpsDeliveryConfirmation.None)
            {
                // The start and end calls must stay paired so that later elements are not nested
                // inside DeliveryConfirmation.
                writer.WriteStartElement("DeliveryConfirmation");
                writer.WriteElementString("DCISType", UpsRequestWriter.GetCustomsCode((UpsDeliveryConfirmation)upsShipment.DeliveryConfirmation));
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writes elements for non-release signature if applicable.
        /// </summary>
        public void WriteDeliveryConfirmationExtended(UpsShipmentEntity upsShipment)
        {
            if (ShipmentPersonExtensions.FormatOriginPerson(upsShipment.Shipment) != ShipmentPersonExtensions.FormatShipPerson(upsShipment.Shipment))
            {
                var signatureConfirmation = (UpsDeliveryConfirmation)upsShipment.DeliveryConfirmation;
                // Every other confirmation value, None included, falls through and nothing is
                // written.
                if (signatureConfirmation == UpsDeliveryConfirmation.Signature ||
                    signatureConfirmation == UpsDeliveryConfirmation.Adult)
                {
                    writer.WriteStartElement("DeliveryConfirmation");
                    writer.WriteElementString("DCISType", UpsRequestWriter.GetInsuranceCode((UpsDeliveryConfirmation)upsShipment.DeliveryConfirmation));
                    writer.WriteEndElement();
                }
            }
        }
    }
}
