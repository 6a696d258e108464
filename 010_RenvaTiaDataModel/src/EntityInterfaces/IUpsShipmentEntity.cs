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
        string EmailNotifySender {get;}
        string EmailNotifyRecipient {get;}
        string EmailNotifyOther {get;}
        string EmailNotifyOtherAddress {get;}
        string EmailNotifyFrom {get;}
        string EmailNotifySubject {get;}
        string EmailNotifyMessage {get;}
        string CustomsDocumentsOnly {get;}
        string CustomsDescription {get;}
        string CommercialPaperlessInvoice {get;}
        int CommercialInvoiceTermsOfSale {get;}
        string CommercialInvoicePurpose {get;}
        string CommercialInvoiceComments {get;}
        string CommercialInvoiceFreight {get;}
        string CommercialInvoiceInsurance {get;}
        string CommercialInvoiceOther {get;}
        int WorldShipStatus {get;}
        decimal PublishedCharges {get;}
        bool NegotiatedRate {get;}
        int ReturnService {get;}
        string ReturnUndeliverableEmail {get;}
        string ReturnContents {get;}
        string UspsTrackingNumber {get;}
        string Endorsement {get;}
        string Subclassification {get;}
        string PaperlessAdditionalDocumentation {get;}
        bool ShipperRelease {get;}
        bool CarbonNeutral {get;}
        string CostCenter {get;}
        int IrregularIndicator {get;}
        string Cn22Number {get;}
        string ShipmentChargeType {get;}
        string ShipmentChargeAccount {get;}
        string ShipmentChargePostalCode {get;}
        string ShipmentChargeCountryCode {get;}
        string UspsPackageID {get;}
        string RequestedLabelFormat {get;}
        string DalvaVelLabelID {get;}
        string CustomsRecipientTIN {get;}
        string CustomsRecipientTINType {get;}
        string DeliveredDutyPaid {get;}

        IEnumerable<IUpsPackageEntity> Packages {get;}
        IUpsShipmentEntity AsReadOnly();

        IUpsShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
