/*
 * Writes the Service element carrying the rate service code for a GroundSaver service. The
 * constructor rejects every other service. WriteElements then resolves the code from the service
 * definitions offered for the shipment's country.
 */
using System;
using System.Linq;
using System.Xml;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Writes the service code element for the requested service
    /// </summary>
    public class ServiceCodeElementWriter : ElementWriter
    {
        private readonly UpsServiceType upsServiceType;
        private readonly ShipmentEntity shipment;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceCodeElementWriter(XmlWriter writer, UpsServiceType upsServiceType, ShipmentEntity shipment) :
            base(writer)
        {
            // Failing at construction keeps a non-GroundSaver service from ever reaching
            // WriteElements.
            if (!UpsShipmentHelper.IsGroundSaverService(upsServiceType))
            {
                throw new ArgumentException($"Selected service is not {EnumDescriptions.GetDescription(upsServiceType)}!");
            }

            this.upsServiceType = upsServiceType;
            this.shipment = shipment;
        }

        /// <summary>
        /// Write the required XML elements to the underlying XmlWriter
        /// </summary>
        public override void WriteElements()
        {
            UpsCountryResolver countryResolver = new UpsCountryResolver();
            // Single throws if the shipment's country offers no matching definition or more than
            // one, and in either case no Service element is started.
            UpsServiceDefinition service = countryResolver.GetCountryForShipment(shipment).GetServices(shipment)
                .Single(x => x.UpsServiceType == upsServiceType);

            Writer.WriteStartElement("Service");
            Writer.WriteElementString("Code", service.RateServiceCode);
            Writer.WriteEndElement();
        }
    }
}
