using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// The Asendia shipment type (the Asendia request builder asks it for the packages of the shipment; the names AsendiaCarrier and
    /// AsendiaShipmentType stand for the account repository and the request builder). One package,
    /// AsendiaPackageViewModel; labels through DalvaVel
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.Asendia)]
    public class AsendiaShippingType : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.Asendia;

        /// <summary>
        /// The description of the shipment's service
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => EnumDescriptions.GetDescription(shipment.Asendia.Service);

        /// <summary>
        /// The description of a stored service number
        /// </summary>
        public override string ParseServiceName(string service) =>
            int.TryParse(service, out int value) ? EnumDescriptions.GetDescription((AsendiaService) value) : service;

        /// <summary>
        /// Every Asendia service but those the settings exclude
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings) =>
            EnumDescriptions.GetEnumList<AsendiaService>().Select(t => t.Value).Cast<int>().Except(GetExcludedServiceTypes(settings));

        /// <summary>
        /// Set the label format the shipment asks for
        /// </summary>
        public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment)
        {
            if (shipment.Asendia != null)
            {
                shipment.Asendia.RequestedLabelFormat = (int) labelFormat;
            }
        }

        /// <summary>
        /// The plain shipment editor
        /// </summary>
        protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) =>
            new ShipmentEditor2(ShipmentTypeCode, rateGrid);

        /// <summary>
        /// Load the Asendia part of the shipment
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            ShipmentRelationLoader.LoadRelatedEntity(this, shipment, shipment, nameof(shipment.Asendia), typeof(AsendiaShipmentEntity), refreshIfPresent);
        }

        /// <summary>
        /// The one package of the shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0)
        {
            if (shipment.Asendia == null)
            {
                LoadShipmentData(shipment, false);
            }

            return new List<CarrierServiceOption> { new AsendiaPackageViewModel(shipment) };
        }
    }
}
