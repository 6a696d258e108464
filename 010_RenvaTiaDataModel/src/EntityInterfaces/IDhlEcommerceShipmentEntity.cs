/*
 * Exposes a shipment's service options, label, customs, packaging, dimension, reference and
 * insurance columns as get-only values.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDhlEcommerceShipmentEntity
    {
        long ShipmentID {get;}
        string DhlEcommerceAccountID {get;}
        int Service {get;}
        /// <summary>
        /// These service options are plain bools, so each is simply on or off for the shipment.
        /// </summary>
        bool DeliveredDutyPaid {get;}
        bool NonMachinable {get;}
        bool SaturdayDelivery {get;}
        int RequestedLabelFormat {get;}
        int Contents {get;}
        int NonDelivery {get;}
        string DalvaVelLabelID {get;}
        string IntegratorTransactionID {get;}
        bool ResidentialDelivery {get;}
        string CustomsRecipientTin {get;}
        /// <summary>
        /// Nullable, so a shipment with no customs tax id type reads null here.
        /// </summary>
        System.Nullable<int> CustomsTaxIdType {get;}
        string CustomsTinIssuingAuthority {get;}
        int PackagingType {get;}
        string DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        double DimsWeight {get;}
        bool DimsAddWeight {get;}
        string Reference1 {get;}
        /// <summary>
        /// InsuranceValue is decimal for exact currency, while Insurance and InsuranceProvider are
        /// a separate bool and int.
        /// </summary>
        decimal InsuranceValue {get;}
        string InsurancePennyOne {get;}
        string AncillaryEndorsement {get;}
        long ShipmentId {get;}
        long DhlEcommerceAccountId {get;}
        string DalvaVelLabelId {get;}
        System.Nullable<Guid> IntegratorTransactionId {get;}
        long DimsProfileId {get;}
        bool Insurance {get;}
        int InsuranceProvider {get;}

        IDhlEcommerceShipmentEntity AsReadOnly();

        IDhlEcommerceShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
