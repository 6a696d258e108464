/*
 * Exposes a shipment's carrier, service, insurance, dimension and label columns as get-only values
 * keyed by ShipmentID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAmazonSFPShipmentEntity
    {
        long ShipmentID {get;}
        string CarrierName {get;}
        string ShippingServiceName {get;}
        string ShippingServiceID {get;}
        decimal InsuranceValue {get;}
        long DimsProfileID {get;}
        /// <summary>
        /// Length, width, height and weight are doubles; DimsAddWeight is a separate bool that
        /// travels with them.
        /// </summary>
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        double DimsWeight {get;}
        bool DimsAddWeight {get;}
        int DeliveryExperience {get;}
        /// <summary>
        /// Nullable, unlike InsuranceValue, so a shipment can have no declared value at all.
        /// </summary>
        System.Nullable<decimal> DeclaredValue {get;}
        string AmazonUniqueShipmentID {get;}
        bool Insurance {get;}
        string Reference1 {get;}
        int RequestedLabelFormat {get;}
        string DalvaVelLabelID {get;}

        IAmazonSFPShipmentEntity AsReadOnly();

        IAmazonSFPShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
