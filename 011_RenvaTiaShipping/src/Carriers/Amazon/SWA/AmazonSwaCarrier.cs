using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA
{
    /// <summary>
    /// The Amazon SWA (Amazon Shipping) shipment type (the DalvaVel request builder asks it for the packages of the shipment). One package, whose dimensions and
    /// insurance its AmazonSWA part holds; labels through DalvaVel
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.AmazonSWA)]
    public class AmazonSwaCarrier : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.AmazonSWA;

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => ParseServiceName(shipment.AmazonSWA.Service.ToString());

        /// <summary>
        /// The description of a stored service number
        /// </summary>
        public override string ParseServiceName(string service) =>
            int.TryParse(service, out int value) ? EnumDescriptions.GetDescription((AmazonServiceType) value) : service;

        /// <summary>
        /// Every Amazon SWA service but those the settings exclude
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings) =>
            EnumDescriptions.GetEnumList<AmazonServiceType>().Select(t => t.Value).Cast<int>().Except(GetExcludedServiceTypes(settings));

        /// <summary>
        /// Set the label format the shipment asks for
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.AmazonSWA != null)
            {
                shipment.AmazonSWA.RequestedLabelFormat = (int) labelFormat;
            }
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Load the AmazonSWA part of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.AmazonSWA), typeof(AmazonSWAShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// The one package of the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.AmazonSWA == null)
            {
                LoadShipmentData(shipment, false);
            }

            return new List<CarrierServiceOption> { new AmazonSwaPackageAdapter(shipment) };
        }

        /// <summary>
        /// The shipment's one package: its weight, and the dimensions and insurance of its AmazonSWA part
        /// </summary>
        private class AmazonSwaPackageAdapter : CarrierServiceOption
        {
            private readonly ShipmentEntity shipment;

            public AmazonSwaPackageAdapter(ShipmentEntity shipment)
            {
                this.shipment = shipment;
                InsuranceChoice = new PackageInsurance(shipment, shipment.AmazonSWA, shipment.AmazonSWA, null);
            }

            public double Weight
            {
                get { return shipment.ContentWeight; }
                set { shipment.ContentWeight = value; }
            }

            public double AdditionalWeight => shipment.AmazonSWA.DimsWeight;

            public bool ApplyAdditionalWeight => shipment.AmazonSWA.DimsAddWeight;

            public int PackagingType => 0;

            public string PackagingTypeName => string.Empty;

            public double DimsLength
            {
                get { return shipment.AmazonSWA.DimsLength; }
                set { shipment.AmazonSWA.DimsLength = value; }
            }

            public double DimsWidth
            {
                get { return shipment.AmazonSWA.DimsWidth; }
                set { shipment.AmazonSWA.DimsWidth = value; }
            }

            public double DimsHeight
            {
                get { return shipment.AmazonSWA.DimsHeight; }
                set { shipment.AmazonSWA.DimsHeight = value; }
            }

            public long DimsProfileID
            {
                get { return shipment.AmazonSWA.DimsProfileID; }
                set { shipment.AmazonSWA.DimsProfileID = value; }
            }

            public IInsuranceSettings InsuranceChoice { get; }
        }
    }
}
