/*
 * Read-only carrier account record extending RenvaTia.Data.Model.Custom.ICarrierAccount, so it can
 * be passed wherever that interface is expected. Besides the int account number and password it
 * carries a contact name, a single-street address, email, phone, and hub version and carrier IDs.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOnTracAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long OnTracAccountID {get;}
        /// <summary>
        /// RowVersion is raw bytes; two arrays compare equal under == only when they are the same
        /// instance, so compare contents.
        /// </summary>
        byte[] RowVersion {get;}
        int AccountNumber {get;}
        string Password {get;}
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
        string HubVersion {get;}
        string HubCarrierId {get;}

        IOnTracAccountEntity AsReadOnly();

        IOnTracAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
