using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// A shipment seen through its carrier: what the shipping screens, rating and processing read and set
    /// without knowing the carrier (the members callers use)
    /// </summary>
    public interface ICarrierShipmentAdapter
    {
        /// <summary>The shipment</summary>
        ShipmentEntity Shipment { get; }

        /// <summary>The carrier of the shipment</summary>
        ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>The store of the shipment's order</summary>
        StoreEntity Store { get; }

        /// <summary>The selected account, null where the carrier has none</summary>
        long? AccountId { get; set; }

        /// <summary>Whether the carrier has accounts</summary>
        bool SupportsAccounts { get; }

        /// <summary>Whether the carrier has package types</summary>
        bool SupportsPackageTypes { get; }

        /// <summary>The carrier's service of the shipment</summary>
        int ServiceType { get; set; }

        /// <summary>The name of the selected service</summary>
        string ServiceTypeName { get; }

        /// <summary>Whether the shipment goes within its origin country</summary>
        bool IsDomestic { get; }

        /// <summary>The ship date</summary>
        DateTime ShipDate { get; set; }

        /// <summary>The total weight of the shipment</summary>
        double TotalWeight { get; }

        /// <summary>The DalvaVel label of the processed shipment</summary>
        string DalvaVelLabelId { get; }

        /// <summary>Whether the rate is of the shipment's selected service</summary>
        bool DoesRateMatchSelectedService(RateItem rate);

        /// <summary>The rate among rates that stands for the parent rate's service</summary>
        RateItem GetChildRateForRate(RateItem parentRate, IEnumerable<RateItem> rates);

        /// <summary>Set the shipment's insurance fields from the shipping settings</summary>
        void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings);

        /// <summary>A copy of the adapter</summary>
        ICarrierShipmentAdapter Clone();

        /// <summary>Raise the property changed, when disposed, if the service's properties changed</summary>
        IDisposable NotifyIfServiceRelatedPropertiesChange(Action<string> raisePropertyChanged);
    }
}
