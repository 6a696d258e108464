using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INeweggStoreEntity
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
        string SellerID {get;}
        string SecretKey {get;}
        string ExcludeFulfilledByNewegg {get;}
        string Channel {get;}
        long NeweggStoreID {get;}
        string Authorization {get;}
        bool IsMasquerading {get;}
        int ManualDownloadDays {get;}

        INeweggStoreEntity AsReadOnly();

        INeweggStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
