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

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// The DHL eCommerce shipment type (the DalvaVel request builder asks it for the packages and customs of a DHL eCommerce shipment). One package, whose
    /// dimensions and insurance its DhlEcommerce part holds; labels through DalvaVel
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.DhlEcommerce)]
    public class DhlEcommerceCarrier : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.DhlEcommerce;

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => ParseServiceName(shipment.DhlEcommerce.Service.ToString());

        /// <summary>
        /// The description of a stored service number
        /// </summary>
        public override string ParseServiceName(string service) =>
            int.TryParse(service, out int value) ? EnumDescriptions.GetDescription((DhlEcommerceServiceType) value) : service;

        /// <summary>
        /// Every DHL eCommerce service but those the settings exclude
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings) =>
            EnumDescriptions.GetEnumList<DhlEcommerceServiceType>().Select(t => t.Value).Cast<int>().Except(GetExcludedServiceTypes(settings));

        /// <summary>
        /// Set the label format the shipment asks for
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.DhlEcommerce != null)
            {
                shipment.DhlEcommerce.RequestedLabelFormat = (int) labelFormat;
            }
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Load the DhlEcommerce part of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.DhlEcommerce), typeof(DhlEcommerceShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// The one package of the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.DhlEcommerce == null)
            {
                LoadShipmentData(shipment, false);
            }

            return new List<CarrierServiceOption> { new DhlEcommercePackageAdapter(shipment) };
        }

        /// <summary>
        /// The shipment's one package: its weight, and the dimensions and insurance of its DhlEcommerce part
        /// </summary>
        private class DhlEcommercePackageAdapter : CarrierServiceOption
        {
            private readonly ShipmentEntity shipment;

            public DhlEcommercePackageAdapter(ShipmentEntity shipment)
            {
                this.shipment = shipment;
                InsuranceChoice = new PackageInsurance(shipment, shipment.DhlEcommerce, shipment.DhlEcommerce, null);
            }

            public double Weight
            {
                get { return shipment.ContentWeight; }
                set { shipment.ContentWeight = value; }
            }

            public double AdditionalWeight => shipment.DhlEcommerce.DimsWeight;

            public bool ApplyAdditionalWeight => shipment.DhlEcommerce.DimsAddWeight;

            public int PackagingType => shipment.DhlEcommerce.PackagingType;

            public string PackagingTypeName => EnumDescriptions.GetDescription((DhlEcommerceParcelType) shipment.DhlEcommerce.PackagingType);

            public double DimsLength
            {
                get { return shipment.DhlEcommerce.DimsLength; }
                set { shipment.DhlEcommerce.DimsLength = value; }
            }

            public double DimsWidth
            {
                get { return shipment.DhlEcommerce.DimsWidth; }
                set { shipment.DhlEcommerce.DimsWidth = value; }
            }

            public double DimsHeight
            {
                get { return shipment.DhlEcommerce.DimsHeight; }
                set { shipment.DhlEcommerce.DimsHeight = value; }
            }

            public long DimsProfileID
            {
                get { return shipment.DhlEcommerce.DimsProfileId; }
                set { shipment.DhlEcommerce.DimsProfileId = value; }
            }

            public IInsuranceSettings InsuranceChoice { get; }
        }
    }
}
