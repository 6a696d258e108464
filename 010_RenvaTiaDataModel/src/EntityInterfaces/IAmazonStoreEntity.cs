using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAmazonStoreEntity
    {
        string StoreID {get;}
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
        long AmazonApi {get;}
        int AmazonApiRegion {get;}
        string SellerCentralUsername {get;}
        string SellerCentralPassword {get;}
        string MerchantName {get;}
        string MerchantToken {get;}
        string AccessKeyID {get;}
        string AuthToken {get;}
        string Cookie {get;}
        string CookieExpires {get;}
        DateTime CookieWaitUntil {get;}
        DateTime Certificate {get;}
        byte[] WeightDownloads {get;}
        string MerchantID {get;}
        string MarketplaceID {get;}
        string ExcludeFBA {get;}
        bool DomainName {get;}
        string AmazonVATS {get;}

        IAmazonStoreEntity AsReadOnly();

        IAmazonStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
