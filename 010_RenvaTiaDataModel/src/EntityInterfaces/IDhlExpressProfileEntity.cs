/*
 * Holds a shipping profile's carrier settings as get-only values keyed by ShippingProfileID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDhlExpressProfileEntity
    {
        long ShippingProfileID {get;}
        /// <summary>
        /// Nearly every setting is nullable, so a profile can leave any of them without a value;
        /// readers must handle null instead of assuming false or zero.
        /// </summary>
        System.Nullable<long> DhlExpressAccountID {get;}
        System.Nullable<int> Service {get;}
        System.Nullable<bool> DeliveryDutyPaid {get;}
        System.Nullable<bool> NonMachinable {get;}
        System.Nullable<bool> SaturdayDelivery {get;}
        System.Nullable<int> Contents {get;}
        System.Nullable<int> NonDelivery {get;}
        System.Nullable<bool> ResidentialDelivery {get;}
        string CustomsRecipientTin {get;}
        System.Nullable<int> CustomsTaxIdType {get;}
        string CustomsTinIssuingAuthority {get;}
        string DhlExpressProfileID {get;}
        string ProfileID {get;}
        string ServiceType {get;}
        /// <summary>
        /// The dry-ice and dims members from here on are strings, not bools or numbers, so any flag
        /// test or arithmetic needs parsing.
        /// </summary>
        string DryIce {get;}
        string DimsAddWeight {get;}
        string DimsWeight {get;}
        string DryIceEnabled {get;}
        string DryIceWeight {get;}
        string DryIceRegulationSet {get;}
        string DryIceWeightUnitOfMeasure {get;}

        IDhlExpressProfileEntity AsReadOnly();

        IDhlExpressProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
