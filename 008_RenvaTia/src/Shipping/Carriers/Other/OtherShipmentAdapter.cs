using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Other
{
    /// <summary>
    /// Adapter of a shipment of the Other carrier: no account, no rates, the service the user typed
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierShipmentAdapter), ShipmentTypeCode.Other)]
    public class OtherShipmentAdapter : ICarrierShipmentAdapter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public OtherShipmentAdapter(ShipmentEntity shipment)
        {
            Shipment = shipment;
        }

        public ShipmentEntity Shipment { get; }

        public ShipmentTypeCode ShipmentTypeCode => Shipment.ShipmentTypeCode;

        public StoreEntity Store => Shipment.Order?.Store;

        /// <summary>
        /// The Other carrier has no accounts
        /// </summary>
        public long? AccountId
        {
            get { return null; }
            set { }
        }

        public bool SupportsAccounts => false;

        public bool SupportsPackageTypes => false;

        /// <summary>
        /// The service is kept as the user typed it, without a code
        /// </summary>
        public int ServiceType
        {
            get { return 0; }
            set { }
        }

        public string ServiceTypeName => Shipment.Other.Service;

        public bool IsDomestic => string.Equals(Shipment.OriginCountryCode, Shipment.ShipCountryCode, StringComparison.OrdinalIgnoreCase);

        public DateTime ShipDate
        {
            get { return Shipment.ShipDate; }
            set { Shipment.ShipDate = value; }
        }

        public double TotalWeight => Shipment.TotalWeight;

        public string DalvaVelLabelId => null;

        /// <summary>
        /// The Other carrier has no rates
        /// </summary>
        public bool DoesRateMatchSelectedService(RateItem rate) => false;

        public RateItem GetChildRateForRate(RateItem parentRate, IEnumerable<RateItem> rates) => parentRate;

        /// <summary>
        /// The Other carrier offers no insurance of its own
        /// </summary>
        public void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = (int) InsuranceProvider.RenvaTia;

        public ICarrierShipmentAdapter Clone() => new OtherShipmentAdapter(Shipment);

        public IDisposable NotifyIfServiceRelatedPropertiesChange(Action<string> raisePropertyChanged) => Disposable.Empty;
    }
}
