/*
 * Base read-only contract for every store type: identity, licensing, enabled and setup state,
 * address and contact details, automatic download scheduling, address-validation modes and
 * initial-download bounds. Store-type interfaces extend it; some redeclare AsReadOnly with new to
 * return their own type, and others leave it returning IStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IStoreEntity
    {
        long StoreID {get;}
        byte[] RowVersion {get;}
        string License {get;}
        string Edition {get;}
        /// <summary>
        /// TypeCode is a plain int rather than an enum, so the compiler does not check its values.
        /// </summary>
        int TypeCode {get;}
        bool Enabled {get;}
        bool SetupComplete {get;}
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
        bool AutoDownload {get;}
        int AutoDownloadMinutes {get;}
        bool AutoDownloadOnlyAway {get;}
        Selteza.Shared.Enums.AddressValidationStoreSettingType DomesticAddressValidationSetting {get;}
        Selteza.Shared.Enums.AddressValidationStoreSettingType InternationalAddressValidationSetting {get;}
        string ComputerDownloadPolicy {get;}
        long DefaultEmailAccountID {get;}
        string ManualOrderPrefix {get;}
        string ManualOrderPostfix {get;}
        /// <summary>
        /// InitialDownloadDays and InitialDownloadOrder are both nullable, so either bound, both,
        /// or neither may be set.
        /// </summary>
        System.Nullable<int> InitialDownloadDays {get;}
        System.Nullable<long> InitialDownloadOrder {get;}
        System.Nullable<long> InsureShipClientID {get;}
        string InsureShipApiKey {get;}
        System.Nullable<Guid> WarehouseStoreID {get;}
        bool ManagedInHub {get;}
        string OrderSourceID {get;}
        string PlatformAmazonCarrierID {get;}
        string ContinuationToken {get;}
        bool ShouldMigrate {get;}

        IStoreEntity AsReadOnly();

        IStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
