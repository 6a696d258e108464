/*
 * Get-only view of an Endicia account: reseller and account type codes, login and API passwords,
 * contact and mailing address, scan-form address source, hub identifiers and a block of
 * AutoRollover contact fields. Because it implements ICarrierAccount, the same object can be
 * handled wherever that carrier-account abstraction is used. AsReadOnly returns this interface, so
 * callers keep access to every Endicia-specific property.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IEndiciaAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long EndiciaAccountID {get;}
        int EndiciaReseller {get;}
        string AccountNumber {get;}
        string SignupConfirmation {get;}
        string WebPassword {get;}
        string ApiInitialPassword {get;}
        string ApiUserPassword {get;}
        int AccountType {get;}
        bool TestAccount {get;}
        bool CreatedByRenvaTia {get;}
        string Description {get;}
        string FirstName {get;}
        string LastName {get;}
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
        string MailingPostalCode {get;}
        /// <summary>
        /// An int code that selects the scan-form address source; its meaning is not defined in
        /// this interface.
        /// </summary>
        int ScanFormAddressSource {get;}
        string AcceptedFCMILetterWarning {get;}
        /// <summary>
        /// HubVersion and HubCarrierId are strings here, whereas IFedExAccountEntity exposes them
        /// as a nullable int and a nullable Guid.
        /// </summary>
        string HubVersion {get;}
        string HubCarrierId {get;}
        bool IsNewPasswordEncrypted {get;}
        int ContractType {get;}
        string MiddleName {get;}
        string Suffix {get;}
        /// <summary>
        /// AutoRolloverStatus and AutoRolloverEnabled are two separate flags, and a full set of
        /// rollover contact fields follows them.
        /// </summary>
        bool AutoRolloverStatus {get;}
        bool AutoRolloverEnabled {get;}
        string AutoRolloverName {get;}
        string AutoRolloverCompany {get;}
        string AutoRolloverAddress1 {get;}
        string AutoRolloverAddress2 {get;}
        string AutoRolloverCity {get;}
        string AutoRolloverStateProvince {get;}
        string AutoRolloverPostalCode {get;}
        string AutoRolloverCountryCode {get;}
        string AutoRolloverPhone {get;}
        string AutoRolloverFax {get;}
        string AutoRolloverEmail {get;}
        string AutoRolloverWebsite {get;}
        string HomepageUrl {get;}
        string SignatureImagePath {get;}
        string SignatureImageFormat {get;}
        int WebSettled {get;}
        bool IsApproved {get;}
        /// <summary>
        /// This and the next two properties are nullable, so check each with HasValue before use.
        /// </summary>
        System.Nullable<int> UseForInsurance {get;}
        System.Nullable<Guid> InsuranceTokenID {get;}
        System.Nullable<bool> TermsAndConditionsVersion {get;}

        IEndiciaAccountEntity AsReadOnly();

        IEndiciaAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
