using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Carriers.Other
{
    /// <summary>
    /// A shipment sent through a carrier the program does not connect to: the user keeps its carrier, service and
    /// tracking number on its Other part; there are no rates or labels
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Other)]
    public class OtherShipmentType : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.Other;

        /// <summary>
        /// No carrier to get rates from
        /// </summary>
        public override bool SupportsGetRates => false;

        /// <summary>
        /// The service the user typed
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => shipment.Other.Service;

        /// <summary>
        /// The service as stored
        /// </summary>
        public override string ParseServiceName(string service) => service;

        /// <summary>
        /// Set the label format the shipment asks for (there is no carrier part to hold it)
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            shipment.RequestedLabelFormat = (int) labelFormat;
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Load the Other part of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, "Other", typeof(OtherShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// The one package of the shipment, insured through its Other part
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.Other == null)
            {
                LoadShipmentData(shipment, false);
            }

            return new List<CarrierServiceOption> { new OtherPackageAdapter(shipment, new PackageInsurance(shipment, shipment.Other, shipment.Other, null)) };
        }

        /// <summary>
        /// The shipment's one package: its weight, without packaging or dimensions
        /// </summary>
        private class OtherPackageAdapter : CarrierServiceOption
        {
            private readonly ShipmentEntity shipment;

            public OtherPackageAdapter(ShipmentEntity shipment, IInsuranceSettings insuranceChoice)
            {
                this.shipment = shipment;
                InsuranceChoice = insuranceChoice;
            }

            public double Weight
            {
                get { return shipment.ContentWeight; }
                set { shipment.ContentWeight = value; }
            }

            public double AdditionalWeight => 0;

            public bool ApplyAdditionalWeight => false;

            public int PackagingType => 0;

            public string PackagingTypeName => string.Empty;

            public double DimsLength { get; set; }

            public double DimsWidth { get; set; }

            public double DimsHeight { get; set; }

            public long DimsProfileID { get; set; }

            public IInsuranceSettings InsuranceChoice { get; }
        }
    }
}
