using System.Collections.Generic;
using System.Linq;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.iParcel.Enums;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// The i-parcel shipment type (the global IParcelShipmentType is another version's). Its services are the i-parcel service
    /// levels; its accounts are the i-parcel accounts. No packages: the model relates no packages to the i-parcel shipment.
    /// No rates or labels: the i-parcel web client is not shipped
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentType2), ShipmentTypeCode.iParcel)]
    public class IParcelCarrier : ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public override ShipmentTypeCode ShipmentTypeCode => ShipmentTypeCode.iParcel;

        /// <summary>
        /// No rates: the i-parcel web client is not shipped
        /// </summary>
        public override bool SupportsGetRates => false;

        /// <summary>
        /// Whether any i-parcel account is set up
        /// </summary>
        public override bool HasAccounts => iParcelAccountRepository.GetActiveAccounts().Any();

        /// <summary>
        /// The settings page: options, accounts, excluded service levels and insurance
        /// </summary>
        protected override Settings.ShipmentSettingsControl CreateSettingsControl(ILifetimeScope lifetimeScope)
        {
            IParcelSettingsControl settingsControl = new IParcelSettingsControl();
            settingsControl.Initialize(ShipmentTypeCode);

            return settingsControl;
        }

        /// <summary>
        /// The description of the shipment's service level
        /// </summary>
        public override string GetServiceDescription(ShipmentEntity shipment) => ParseServiceName(shipment.IParcel.Service.ToString());

        /// <summary>
        /// The description of a stored service level number
        /// </summary>
        public override string ParseServiceName(string service) =>
            int.TryParse(service, out int value) ? EnumDescriptions.GetDescription((IParcelServiceLevel) value) : service;

        /// <summary>
        /// Every service level but those the settings exclude
        /// </summary>
        public override IEnumerable<int> GetAvailableServiceTypes(ShipmentSettingsContext settings) =>
            EnumDescriptions.GetEnumList<IParcelServiceLevel>().Select(t => t.Value).Cast<int>().Except(GetExcludedServiceTypes(settings));

        /// <summary>
        /// The i-parcel part keeps no label format: the shipment holds it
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
        /// Load the IParcel part of the shipment, a new one where it has none. The shared ShipmentRelationLoader can't: the
        /// model keys the part by its own ParcelShipmentID and relates it to the shipment over its ShipmentID, which the
        /// loader leaves unset; both are the shipment's ID here. A new part is not saved at once as the loader's are: the
        /// model makes columns of it NOT NULL (SortIndex, TrackingNumber ...) that no code of the program sets
        /// </summary>
        public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent)
        {
            if (shipment.IParcel != null && !refreshIfPresent)
            {
                return;
            }

            IParcelShipmentEntity part = new IParcelShipmentEntity(shipment.ShipmentID);
            using (DataConnection2 adapter = new DataConnection2())
            {
                if (shipment.IsNew || !adapter.FetchEntity(part))
                {
                    part = new IParcelShipmentEntity(shipment.ShipmentID) { ShipmentID = shipment.ShipmentID };
                }
            }

            shipment.IParcel = part;
        }

        /// <summary>
        /// A new package of an i-parcel shipment, empty
        /// </summary>
        public static IParcelPackageEntity CreateDefaultPackage() => new IParcelPackageEntity
        {
            Weight = 0,
            DimsProfileID = 0,
            DimsLength = 0,
            DimsWidth = 0,
            DimsHeight = 0,
            DimsWeight = 0,
            DimsAddWeight = true,
            Insurance = false,
            InsuranceValue = 0,
            InsurancePennyOne = false,
            DeclaredValue = decimal.Zero,
            TrackingNumber = string.Empty,
            ParcelNumber = string.Empty,
            SkuAndQuantities = string.Empty
        };

        /// <summary>
        /// None: the model relates no packages (IParcelPackageEntity) to the i-parcel shipment
        /// </summary>
        public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0) =>
            new List<CarrierServiceOption>();
    }
}
