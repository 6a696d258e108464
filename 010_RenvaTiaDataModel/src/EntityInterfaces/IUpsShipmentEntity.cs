/*
 * Read-only view of the carrier data for one shipment: account and service, cash-on-delivery,
 * confirmation, payor and shipment-charge billing, email notifications, customs and commercial
 * invoice values, returns, charges and label format. Package rows come through Packages as
 * IUpsPackageEntity values. Most fields are non-nullable forms of the nullable defaults in
 * IUpsProfileEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsShipmentEntity
    {
        long ShipmentID {get;}
        long UpsAccountID {get;}
        int Service {get;}
        bool SaturdayDelivery {get;}
        /// <summary>
        /// CodAmount and CodPaymentType are non-nullable and so have values even when CodEnabled is
        /// false; check CodEnabled before acting on them.
        /// </summary>
        bool CodEnabled {get;}
        decimal CodAmount {get;}
        int CodPaymentType {get;}
        int DeliveryConfirmation {get;}
        string ReferenceNumber {get;}
        string ReferenceNumber2 {get;}
        int PayorType {get;}
        string PayorAccount {get;}
        string PayorPostalCode {get;}
        string PayorCountryCode {get;}
        int EmailNotifySender {get;}
        int EmailNotifyRecipient {get;}
        int EmailNotifyOther {get;}
        string EmailNotifyOtherAddress {get;}
        string EmailNotifyFrom {get;}
        int EmailNotifySubject {get;}
        string EmailNotifyMessage {get;}
        bool CustomsDocumentsOnly {get;}
        string CustomsDescription {get;}
        bool CommercialPaperlessInvoice {get;}
        int CommercialInvoiceTermsOfSale {get;}
        int CommercialInvoicePurpose {get;}
        string CommercialInvoiceComments {get;}
        decimal CommercialInvoiceFreight {get;}
        decimal CommercialInvoiceInsurance {get;}
        decimal CommercialInvoiceOther {get;}
        int WorldShipStatus {get;}
        /// <summary>
        /// PublishedCharges is a decimal amount, but NegotiatedRate is only a flag; there is no
        /// separate negotiated amount here.
        /// </summary>
        decimal PublishedCharges {get;}
        bool NegotiatedRate {get;}
        int ReturnService {get;}
        string ReturnUndeliverableEmail {get;}
        string ReturnContents {get;}
        string UspsTrackingNumber {get;}
        int Endorsement {get;}
        int Subclassification {get;}
        bool PaperlessAdditionalDocumentation {get;}
        bool ShipperRelease {get;}
        bool CarbonNeutral {get;}
        string CostCenter {get;}
        int IrregularIndicator {get;}
        string Cn22Number {get;}
        int ShipmentChargeType {get;}
        string ShipmentChargeAccount {get;}
        string ShipmentChargePostalCode {get;}
        string ShipmentChargeCountryCode {get;}
        string UspsPackageID {get;}
        int RequestedLabelFormat {get;}
        string DalvaVelLabelID {get;}
        string CustomsRecipientTIN {get;}
        /// <summary>
        /// Among the scalar fields, only the recipient TIN type and DeliveredDutyPaid are nullable,
        /// so they alone can be absent.
        /// </summary>
        System.Nullable<int> CustomsRecipientTINType {get;}
        System.Nullable<bool> DeliveredDutyPaid {get;}

        /// <summary>
        /// Packages is an enumerable and can be empty, so do not assume it holds at least one
        /// package.
        /// </summary>
        IEnumerable<IUpsPackageEntity> Packages {get;}
        IUpsShipmentEntity AsReadOnly();

        IUpsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
