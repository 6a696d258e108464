/*
 * Describes a carrier account as get-only values: identifiers, API client credentials, pickup and
 * distribution settings, and a contact address. It extends ICarrierAccount.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDhlEcommerceAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long DhlEcommerceAccountID {get;}
        byte[] RowVersion {get;}
        string DalvaVelCarrierId {get;}
        string ClientId {get;}
        /// <summary>
        /// ApiSecret is a credential string; keep it out of logs and UI.
        /// </summary>
        string ApiSecret {get;}
        string PickupNumber {get;}
        string DistributionCenter {get;}
        string SoldTo {get;}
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
        string Phone {get;}
        string Email {get;}
        /// <summary>
        /// CreatedDate is non-nullable, and Street2 and Street3 sit after it rather than beside
        /// Street1.
        /// </summary>
        DateTime CreatedDate {get;}
        string Street2 {get;}
        string Street3 {get;}

        IDhlEcommerceAccountEntity AsReadOnly();

        IDhlEcommerceAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
