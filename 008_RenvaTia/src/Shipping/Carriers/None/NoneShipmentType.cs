using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.None
{
    /// <summary>
    /// A shipment with no carrier chosen yet (the shipment type list resolves every code, None among them, then leaves it
    /// out): no carrier part, no rates, no labels and no packages
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.None)]
    public class NoneShipmentType : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.None;

        /// <summary>
        /// No carrier to get rates from
        /// </summary>
        public override bool SupportsGetRates => false;

        /// <summary>
        /// No service without a carrier
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => string.Empty;

        /// <summary>
        /// The service as stored
        /// </summary>
        public override string ParseServiceName(string service) => service;

        /// <summary>
        /// No carrier part holds a label format
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// No carrier part to load
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
        }

        /// <summary>
        /// No packages without a carrier
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0) =>
            new List<CarrierServiceOption>();
    }
}
