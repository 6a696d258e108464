using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP
{
    /// <summary>
    /// The Amazon SFP shipment type (AmazonSFPShipmentType is of another version's base). One package, whose dimensions and insurance its AmazonSFP
    /// part holds; the service is the one Amazon named on the shipment
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.AmazonSFP)]
    public class AmazonSfpCarrier : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.AmazonSFP;

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => shipment.AmazonSFP.ShippingServiceName;

        /// <summary>
        /// The service name is stored as Amazon gives it
        /// </summary>
        public override string ParseServiceName(string service) => service;

        /// <summary>
        /// Set the label format the shipment asks for
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.AmazonSFP != null)
            {
                shipment.AmazonSFP.RequestedLabelFormat = (int) labelFormat;
            }
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Load the AmazonSFP part of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.AmazonSFP), typeof(AmazonSFPShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// A new shipment's AmazonSFP part: the contents' weight as dims weight, uninsured, no label format asked
        /// </summary>
        public override void ApplyNewShipmentDefaults(ShipmentEntity shipment)
        {
            if (shipment.AmazonSFP == null)
            {
                shipment.AmazonSFP = new AmazonSFPShipmentEntity(shipment.ShipmentID);
            }

            shipment.AmazonSFP.DimsWeight = shipment.ContentWeight;
            shipment.AmazonSFP.Insurance = false;
            shipment.AmazonSFP.RequestedLabelFormat = -1;
        }

        /// <summary>
        /// The one package of the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.AmazonSFP == null)
            {
                LoadShipmentData(shipment, false);
            }

            return new List<CarrierServiceOption> { new AmazonPackageViewModel(shipment) };
        }
    }
}
