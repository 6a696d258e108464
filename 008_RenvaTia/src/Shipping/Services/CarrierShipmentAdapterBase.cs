/*
 * Base class for carrier shipment adapters. It wraps one ShipmentEntity and reads or writes its
 * common fields directly, while each carrier supplies its account ID and service type. Its virtual
 * members give defaults a carrier can override: accounts and package types supported, the parent
 * rate as its own child rate, RenvaTia as insurance provider, and no property-change
 * notifications. A rate matches the selected service when it is this carrier's and its tag is an
 * enum whose integer value equals ServiceType; for example, a tag with value 3 matches ServiceType
 * 3.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Insurance;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// What the carriers' shipment adapters share: each carrier gives its account and service
    /// </summary>
    public abstract class CarrierShipmentAdapterBase : ICarrierShipmentAdapter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected CarrierShipmentAdapterBase(ShipmentEntity shipment)
        {
            Shipment = shipment;
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        protected CarrierShipmentAdapterBase(CarrierShipmentAdapterBase source) : this(source.Shipment)
        {
        }

        /// <summary>
        /// Set once by the constructor. The copy constructor and Clone share this same entity, so
        /// edits made through a copy show in the original.
        /// </summary>
        public ShipmentEntity Shipment { get; }

        public ShipmentTypeCode ShipmentTypeCode => Shipment.ShipmentTypeCode;

        /// <summary>
        /// Null when the shipment has no order.
        /// </summary>
        public StoreEntity Store => Shipment.Order?.Store;

        public abstract long? AccountId { get; set; }

        public virtual bool SupportsAccounts => true;

        public virtual bool SupportsPackageTypes => true;

        public abstract int ServiceType { get; set; }

        public abstract string ServiceTypeName { get; }

        /// <summary>
        /// Compares the country codes ignoring case, so "us" and "US" count as domestic; two null
        /// codes also compare equal.
        /// </summary>
        public bool IsDomestic => string.Equals(Shipment.OriginCountryCode, Shipment.ShipCountryCode, StringComparison.OrdinalIgnoreCase);

        public DateTime ShipDate
        {
            get { return Shipment.ShipDate; }
            set { Shipment.ShipDate = value; }
        }

        public double TotalWeight => Shipment.TotalWeight;

        public virtual string DalvaVelLabelId => null;

        /// <summary>
        /// Whether the rate is of this carrier and its service enum is the shipment's
        /// </summary>
        public virtual bool DoesRateMatchSelectedService(RateItem rate) =>
            rate.ShipmentType == ShipmentTypeCode && rate.Tag is Enum service && Convert.ToInt32(service) == ServiceType;

        /// <summary>
        /// The default for carriers without child rates: the parent rate is returned unchanged and
        /// rates is ignored.
        /// </summary>
        public virtual RateItem GetChildRateForRate(RateItem parentRate, IEnumerable<RateItem> rates) => parentRate;

        /// <summary>
        /// The settings argument is not read here; every shipment gets the RenvaTia provider unless
        /// a carrier overrides this.
        /// </summary>
        public virtual void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings) =>
            Shipment.InsuranceProvider = (int) InsuranceProvider.RenvaTia;

        /// <summary>
        /// Set the shipment's service from the rate
        /// </summary>
        protected virtual void UpdateServiceFromRate(RateItem rate)
        {
        }

        /// <summary>
        /// MemberwiseClone copies shallowly: the clone keeps the same Shipment and any reference
        /// fields a derived adapter holds.
        /// </summary>
        public virtual ICarrierShipmentAdapter Clone() => (ICarrierShipmentAdapter) MemberwiseClone();

        /// <summary>
        /// Returns Disposable.Empty: there is nothing to unsubscribe, and this default never calls
        /// raisePropertyChanged.
        /// </summary>
        public virtual IDisposable NotifyIfServiceRelatedPropertiesChange(Action<string> raisePropertyChanged) => Disposable.Empty;
    }
}
