/*
 * Describes a carrier account as get-only values: account and hub identifiers, a contact address,
 * API user details with credentials stored as raw bytes, and content and rate fields. It extends
 * ICarrierAccount.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDhlExpressAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long DhlExpressAccountID {get;}
        byte[] RowVersion {get;}
        string AccountNumber {get;}
        string DalvaVelCarrierId {get;}
        string Description {get;}
        string FirstName {get;}
        string MiddleName {get;}
        string LastName {get;}
        string Company {get;}
        string Street1 {get;}
        string City {get;}
        string StateProvCode {get;}
        string PostalCode {get;}
        string CountryCode {get;}
        string Email {get;}
        string Phone {get;}
        string UspsAccountId {get;}
        string HubVersion {get;}
        string HubCarrierId {get;}
        long AccountId {get;}
        /// <summary>
        /// Credentials are exposed as raw bytes, and this interface gives no format for them.
        /// </summary>
        byte[] ApiCredentials {get;}
        long ApiUserId {get;}
        string ApiUserName {get;}
        string CompanyName {get;}
        string ContentDescription {get;}
        string ContentId {get;}
        string Country {get;}
        string Fax {get;}
        string Rate {get;}
        /// <summary>
        /// ShipperId and State are nullable, so an account can leave both unset.
        /// </summary>
        System.Nullable<long> ShipperId {get;}
        System.Nullable<int> State {get;}

        IDhlExpressAccountEntity AsReadOnly();

        IDhlExpressAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
