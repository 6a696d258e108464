/*
 * Exposes a shipment's service, options, label, customs and dry-ice columns as get-only values
 * keyed by ShipmentID.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDhlExpressShipmentEntity
    {
        long ShipmentID {get;}
        long DhlExpressAccountID {get;}
        int Service {get;}
        bool DeliveredDutyPaid {get;}
        bool NonMachinable {get;}
        bool SaturdayDelivery {get;}
        int RequestedLabelFormat {get;}
        int Contents {get;}
        int NonDelivery {get;}
        string DalvaVelLabelID {get;}
        /// <summary>
        /// Both transaction ids are nullable Guids, so either can be absent.
        /// </summary>
        System.Nullable<Guid> IntegratorTransactionID {get;}
        System.Nullable<Guid> StampsTransactionID {get;}
        bool ResidentialDelivery {get;}
        string CustomsRecipientTin {get;}
        /// <summary>
        /// Nullable, so the customs tax id type can be missing even when CustomsRecipientTin has
        /// text.
        /// </summary>
        System.Nullable<int> CustomsTaxIdType {get;}
        string CustomsTinIssuingAuthority {get;}
        string DhlExpressShipmentID {get;}
        string ServiceType {get;}
        string DropoffType {get;}
        /// <summary>
        /// Dims and dry-ice members are strings, so callers must parse weights and flags before
        /// using them.
        /// </summary>
        string DimsAddWeight {get;}
        string DimsWeight {get;}
        string DryIceEnabled {get;}
        string DryIceWeight {get;}
        string ReturnShipmentGroupId {get;}
        string DhlAccount {get;}
        string DryIceRegulationSet {get;}
        string DryIceRegulationSetOptionVariable0 {get;}
        string DryIceWeightUnitOfMeasure {get;}

        IDhlExpressShipmentEntity AsReadOnly();

        IDhlExpressShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
