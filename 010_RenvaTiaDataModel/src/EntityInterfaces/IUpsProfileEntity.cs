/*
 * Read-only view of the carrier-specific part of a shipping profile, holding default service,
 * delivery, payor, email notification, return, customs and commercial invoice settings. Almost
 * every member is a nullable form of a field that IUpsShipmentEntity holds as non-nullable, so a
 * profile can leave any setting unset. ShippingProfile points back to the owning
 * IShippingProfileEntity, whose Ups property points forward to this type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsProfileEntity
    {
        /// <summary>
        /// ShippingProfileID is the one non-nullable value here; ShippingProfile exposes the parent
        /// profile, which carries a ShippingProfileID of its own.
        /// </summary>
        long ShippingProfileID {get;}
        System.Nullable<long> UpsAccountID {get;}
        System.Nullable<int> Service {get;}
        System.Nullable<bool> SaturdayDelivery {get;}
        System.Nullable<int> ResidentialDetermination {get;}
        System.Nullable<int> DeliveryConfirmation {get;}
        string ReferenceNumber {get;}
        string ReferenceNumber2 {get;}
        System.Nullable<int> PayorType {get;}
        string PayorAccount {get;}
        string PayorPostalCode {get;}
        string PayorCountryCode {get;}
        System.Nullable<int> EmailNotifySender {get;}
        System.Nullable<int> EmailNotifyRecipient {get;}
        System.Nullable<int> EmailNotifyOther {get;}
        string EmailNotifyOtherAddress {get;}
        string EmailNotifyFrom {get;}
        System.Nullable<int> EmailNotifySubject {get;}
        string EmailNotifyMessage {get;}
        System.Nullable<int> ReturnService {get;}
        string ReturnUndeliverableEmail {get;}
        string ReturnContents {get;}
        System.Nullable<int> Endorsement {get;}
        System.Nullable<int> Subclassification {get;}
        System.Nullable<bool> PaperlessAdditionalDocumentation {get;}
        System.Nullable<bool> ShipperRelease {get;}
        System.Nullable<bool> CarbonNeutral {get;}
        System.Nullable<bool> CommercialPaperlessInvoice {get;}
        string CostCenter {get;}
        System.Nullable<int> IrregularIndicator {get;}
        string Cn22Number {get;}
        /// <summary>
        /// The ShipmentCharge* fields and the Payor* fields above form two separate billing groups,
        /// each with its own type code, account, postal code and country code.
        /// </summary>
        System.Nullable<int> ShipmentChargeType {get;}
        string ShipmentChargeAccount {get;}
        string ShipmentChargePostalCode {get;}
        string ShipmentChargeCountryCode {get;}
        string UspsPackageID {get;}
        string CustomsDescription {get;}
        string CustomsRecipientTIN {get;}
        System.Nullable<int> CustomsRecipientTINType {get;}
        System.Nullable<bool> DeliveredDutyPaid {get;}
        System.Nullable<int> CommercialInvoiceTermsOfSale {get;}
        System.Nullable<int> CommercialInvoicePurpose {get;}
        string CommercialInvoiceComments {get;}
        System.Nullable<decimal> CommercialInvoiceFreight {get;}
        System.Nullable<decimal> CommercialInvoiceInsurance {get;}
        System.Nullable<decimal> CommercialInvoiceOther {get;}
        /// <summary>
        /// Because this type and IShippingProfileEntity refer to each other, code that recursively
        /// follows every navigation property needs a stopping rule.
        /// </summary>
        IShippingProfileEntity ShippingProfile {get;}

        IUpsProfileEntity AsReadOnly();

        IUpsProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
