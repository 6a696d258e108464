using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// A UPS shipment seen through its carrier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.UpsOnLineTools)]
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.UpsWorldShip)]
    public class UpsShipmentAdapter : ICarrierShipmentAdapter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsShipmentAdapter(ShipmentEntity shipment)
        {
            Shipment = shipment;
        }

        public ShipmentEntity Shipment { get; }

        public ShipmentTypeCode ShipmentTypeCode => Shipment.ShipmentTypeCode;

        public StoreEntity Store => Shipment.Order?.Store;

        public long? AccountId
        {
            get { return Shipment.Ups.UpsAccountID; }
            set { Shipment.Ups.UpsAccountID = value.GetValueOrDefault(); }
        }

        public bool SupportsAccounts => true;

        public bool SupportsPackageTypes => true;

        public int ServiceType
        {
            get { return Shipment.Ups.Service; }
            set { Shipment.Ups.Service = value; }
        }

        public string ServiceTypeName => EnumDescriptions.GetDescription((UpsServiceType) ServiceType);

        public bool IsDomestic => string.Equals(Shipment.OriginCountryCode, Shipment.ShipCountryCode, StringComparison.OrdinalIgnoreCase);

        public DateTime ShipDate
        {
            get { return Shipment.ShipDate; }
            set { Shipment.ShipDate = value; }
        }

        public double TotalWeight => Shipment.TotalWeight;

        public string DalvaVelLabelId => Shipment.Ups.DalvaVelLabelID;

        public bool DoesRateMatchSelectedService(RateItem rate) =>
            rate.ShipmentType == ShipmentTypeCode && rate.Tag is UpsServiceType service && (int) service == ServiceType;

        public RateItem GetChildRateForRate(RateItem parentRate, IEnumerable<RateItem> rates) => parentRate;

        public void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = shippingSettings.UpsInsuranceProvider;

        public ICarrierShipmentAdapter Clone() => new UpsShipmentAdapter(Shipment);

        public IDisposable NotifyIfServiceRelatedPropertiesChange(Action<string> raisePropertyChanged) => Disposable.Empty;
    }
}
