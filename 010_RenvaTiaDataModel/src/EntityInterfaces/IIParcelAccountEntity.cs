/*
 * Get-only view of an IParcel account: login, contact address, reference strings and key material.
 * It implements ICarrierAccount, so it can be used wherever that abstraction is expected.
 * AsReadOnly returns this interface, keeping the IParcel-specific properties reachable.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IIParcelAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long IParcelAccountID {get;}
        byte[] RowVersion {get;}
        string Username {get;}
        string Password {get;}
        string Description {get;}
        string FirstName {get;}
        string MiddleName {get;}
        string LastName {get;}
        string Company {get;}
        string Street1 {get;}
        string Street2 {get;}
        string City {get;}
        string StateProvCode {get;}
        string PostalCode {get;}
        string CountryCode {get;}
        string Phone {get;}
        string Email {get;}
        string Website {get;}
        long AccountID {get;}
        /// <summary>
        /// AccessKey is a byte array, unlike the string AuthKey and EncryptedAuth below.
        /// </summary>
        byte[] AccessKey {get;}
        string Street3 {get;}
        string Fax {get;}
        string Account {get;}
        string Altref {get;}
        string Billref {get;}
        string Headerref {get;}
        string EncryptedAuth {get;}
        string AuthKey {get;}

        IIParcelAccountEntity AsReadOnly();

        IIParcelAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
