using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
    /// <summary>Field Creation Class for entity FedExShipmentEntity</summary>
    public class FedExShipmentFields
    {
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ShipmentID); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FedExAccountID { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FedExAccountID); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 MasterFormID { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.MasterFormID); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 Service { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.Service); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 Signature { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.Signature); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PackagingType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PackagingType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 NonStandardContainer { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.NonStandardContainer); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReferenceCustomer { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReferenceCustomer); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReferenceInvoice { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReferenceInvoice); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReferencePO { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReferencePO); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReferenceShipmentIntegrity { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReferenceShipmentIntegrity); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorTransportType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorTransportType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorTransportName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorTransportName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorTransportAccount { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorTransportAccount); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorDutiesType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorDutiesType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorDutiesAccount { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorDutiesAccount); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorDutiesName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorDutiesName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorDutiesCountryCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorDutiesCountryCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SaturdayDelivery { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SaturdayDelivery); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HomeDeliveryType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HomeDeliveryType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HomeDeliveryInstructions { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HomeDeliveryInstructions); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HomeDeliveryDate { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HomeDeliveryDate); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HomeDeliveryPhone { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HomeDeliveryPhone); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightInsidePickup { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightInsidePickup); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightInsideDelivery { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightInsideDelivery); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightBookingNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightBookingNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightLoadAndCount { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightLoadAndCount); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 EmailNotifyBroker { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.EmailNotifyBroker); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 EmailNotifySender { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.EmailNotifySender); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 EmailNotifyRecipient { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.EmailNotifyRecipient); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 EmailNotifyOther { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.EmailNotifyOther); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 EmailNotifyOtherAddress { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.EmailNotifyOtherAddress); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 EmailNotifyMessage { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.EmailNotifyMessage); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodEnabled { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodEnabled); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodAmount { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodAmount); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodPaymentType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodPaymentType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodAddFreight { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodAddFreight); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodOriginID { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodOriginID); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodFirstName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodFirstName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodLastName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodLastName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodCompany { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodCompany); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodStreet1 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodStreet1); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodStreet2 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodStreet2); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodStreet3 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodStreet3); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodCity { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodCity); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodStateProvCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodPostalCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodPostalCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodCountryCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodCountryCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodPhone { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodPhone); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodTrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodTrackingNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodTrackingFormID { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodTrackingFormID); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodTIN { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodTIN); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodChargeBasis { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodChargeBasis); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CodAccountNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CodAccountNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerEnabled { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerEnabled); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerAccount { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerAccount); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerFirstName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerFirstName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerLastName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerLastName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerCompany { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerCompany); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerStreet1 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerStreet1); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerStreet2 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerStreet2); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerStreet3 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerStreet3); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerCity { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerCity); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerStateProvCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerPostalCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerPostalCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerCountryCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerCountryCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerPhone { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerPhone); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerPhoneExtension { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerPhoneExtension); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 BrokerEmail { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.BrokerEmail); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsAdmissibilityPackaging { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsAdmissibilityPackaging); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsRecipientTIN { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsRecipientTIN); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsDocumentsOnly { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsDocumentsOnly); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsDocumentsDescription { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsDocumentsDescription); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsExportFilingOption { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsExportFilingOption); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsAESEEI { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsAESEEI); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsRecipientIdentificationType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsRecipientIdentificationType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsRecipientIdentificationValue { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsRecipientIdentificationValue); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsOptionsType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsOptionsType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsOptionsDesription { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsOptionsDesription); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoice { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoice); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceFileElectronically { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceFileElectronically); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceTermsOfSale { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceTermsOfSale); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoicePurpose { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoicePurpose); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceComments { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceComments); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceFreight { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceFreight); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceInsurance { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceInsurance); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceOther { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceOther); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CommercialInvoiceReference { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CommercialInvoiceReference); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterOfRecord { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterOfRecord); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterAccount { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterAccount); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterTIN { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterTIN); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterFirstName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterFirstName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterLastName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterLastName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterCompany { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterCompany); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterStreet1 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterStreet1); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterStreet2 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterStreet2); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterStreet3 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterStreet3); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterCity { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterCity); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterStateProvCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterStateProvCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterPostalCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterPostalCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterCountryCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterCountryCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ImporterPhone { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ImporterPhone); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SmartPostIndicia { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SmartPostIndicia); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SmartPostEndorsement { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SmartPostEndorsement); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SmartPostConfirmation { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SmartPostConfirmation); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SmartPostCustomerManifest { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SmartPostCustomerManifest); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SmartPostHubID { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SmartPostHubID); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 SmartPostUspsApplicationId { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.SmartPostUspsApplicationId); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 DropoffType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.DropoffType); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 OriginResidentialDetermination { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.OriginResidentialDetermination); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FedExHoldAtLocationEnabled { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FedExHoldAtLocationEnabled); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldLocationId { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldLocationId); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldLocationType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldLocationType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldContactId { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldContactId); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldPersonName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldPersonName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldTitle { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldTitle); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldCompanyName { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldCompanyName); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldPhoneNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldPhoneNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldPhoneExtension { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldPhoneExtension); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldPagerNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldPagerNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldFaxNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldFaxNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldEmailAddress { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldEmailAddress); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldStreet1 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldStreet1); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldStreet2 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldStreet2); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldStreet3 { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldStreet3); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldCity { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldCity); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldStateOrProvinceCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldStateOrProvinceCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldPostalCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldPostalCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldUrbanizationCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldUrbanizationCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldCountryCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldCountryCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 HoldResidential { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.HoldResidential); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsNaftaEnabled { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsNaftaEnabled); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsNaftaPreferenceType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsNaftaPreferenceType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsNaftaDeterminationCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsNaftaDeterminationCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsNaftaProducerId { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsNaftaProducerId); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsNaftaNetCostMethod { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsNaftaNetCostMethod); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReturnType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReturnType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 RmaNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.RmaNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 RmaReason { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.RmaReason); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReturnSaturdayPickup { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReturnSaturdayPickup); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 TrafficInArmsLicenseNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.TrafficInArmsLicenseNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 IntlExportDetailType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.IntlExportDetailType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 IntlExportDetailForeignTradeZoneCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.IntlExportDetailForeignTradeZoneCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 IntlExportDetailEntryNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.IntlExportDetailEntryNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 IntlExportDetailLicenseOrPermitNumber { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.IntlExportDetailLicenseOrPermitNumber); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 IntlExportDetailLicenseOrPermitExpirationDate { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.IntlExportDetailLicenseOrPermitExpirationDate); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 WeightUnitType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.WeightUnitType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 LinearUnitType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.LinearUnitType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 RequestedLabelFormat { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.RequestedLabelFormat); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FimsAirWaybill { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FimsAirWaybill); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReturnsClearance { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReturnsClearance); }}
        
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 MaskedData { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.MaskedData); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ReferenceFIMS { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ReferenceFIMS); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 ThirdPartyConsignee { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.ThirdPartyConsignee); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 Currency { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.Currency); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 InternationalTrafficInArmsService { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.InternationalTrafficInArmsService); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightRole { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightRole); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightCollectTerms { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightCollectTerms); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightTotalHandlinUnits { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightTotalHandlinUnits); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightClass { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightClass); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightSpecialServices { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightSpecialServices); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightGuaranteeType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightGuaranteeType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 FreightGuaranteeDate { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.FreightGuaranteeDate); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsRecipientTINType { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsRecipientTINType); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorCountryCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorCountryCode); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 PayorPostalCode { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.PayorPostalCode); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 DalvaVelLabelId { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.DalvaVelLabelId); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 DeliveredDutyPaid { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.DeliveredDutyPaid); }}
    
        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 CustomsTinIssuingAuthority { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.CustomsTinIssuingAuthority); }}

        /// <summary>Factory to create EntityField objects of type FedExShipmentFieldIndex</summary>
        public static EntityField2 DeclarationStatement { get { return (EntityField2)EntityFieldFactory.Create(FedExShipmentFieldIndex.DeclarationStatement); }}
    }
}
