/*
 * Describes a carrier account as get-only values: its id, account number, a description and a
 * contact address with email and phone. Because it extends ICarrierAccount, such an account can be
 * handled wherever that interface is expected.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IAsendiaAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long AsendiaAccountID {get;}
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

        IAsendiaAccountEntity AsReadOnly();

        IAsendiaAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
