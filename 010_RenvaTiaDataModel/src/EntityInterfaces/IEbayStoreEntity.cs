using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEbayStoreEntity
    {
        long StoreID {get;}
        byte[] RowVersion {get;}
        string License {get;}
        string Edition {get;}
        string TypeCode {get;}
        string Enabled {get;}
        string SetupComplete {get;}
        string StoreName {get;}
        string Company {get;}
        string Street1 {get;}
        string Street2 {get;}
        string Street3 {get;}
        string City {get;}
        string StateProvCode {get;}
        string PostalCode {get;}
        string CountryCode {get;}
        string Phone {get;}
        string Fax {get;}
        string Email {get;}
        string Website {get;}
        string AutoDownload {get;}
        string AutoDownloadMinutes {get;}
        string AutoDownloadOnlyAway {get;}
        string DomesticAddressValidationSetting {get;}
        string InternationalAddressValidationSetting {get;}
        string ComputerDownloadPolicy {get;}
        string DefaultEmailAccountID {get;}
        string ManualOrderPrefix {get;}
        string ManualOrderPostfix {get;}
        string InitialDownloadDays {get;}
        string InitialDownloadOrder {get;}
        string InsureShipClientID {get;}
        string InsureShipApiKey {get;}
        string WarehouseStoreID {get;}
        string ManagedInHub {get;}
        string OrderSourceID {get;}
        string PlatformAmazonCarrierID {get;}
        string ContinuationToken {get;}
        string ShouldMigrate {get;}
        string EBayUserID {get;}
        string EBayToken {get;}
        string EBayTokenExpire {get;}
        string AcceptedPaymentList {get;}
        string DownloadItemDetails {get;}
        string DownloadOlderOrders {get;}
        string DownloadPayPalDetails {get;}
        string PayPalApiCredentialType {get;}
        string PayPalApiUserName {get;}
        string PayPalApiPassword {get;}
        string PayPalApiSignature {get;}
        string PayPalApiCertificate {get;}
        string DomesticShippingService {get;}
        string InternationalShippingService {get;}
        string FeedbackUpdatedThrough {get;}
        string EIASToken {get;}
        string UserToken {get;}
        DateTime TokenExpirationDate {get;}
        string DepositAccountType {get;}
        bool AffectsInventory {get;}
        bool EnableInstantFeedback {get;}
        bool AllowPaymentEdits {get;}
        short InstantFeedbackCommentCount {get;}
        string InstantFeedbackComment {get;}
        string InstantFeedbackType {get;}
        string RecommendedItemType {get;}
        byte[] LastPreferenceUpdateStartTime {get;}
        string PayPalEmailAddress {get;}
        System.Nullable<DateTime> LastSellingManagerSalesRecordNumber {get;}

        IEbayStoreEntity AsReadOnly();

        IEbayStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
