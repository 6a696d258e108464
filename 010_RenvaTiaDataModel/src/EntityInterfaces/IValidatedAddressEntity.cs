/*
 * Read-only view of one address row tied to a consumer ID and prefix, marked as original or not,
 * with status indicators.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IValidatedAddressEntity
    {
        long ValidatedAddressID {get;}
        long ConsumerID {get;}
        string AddressPrefix {get;}
        bool IsOriginal {get;}
        string Street1 {get;}
        string Street2 {get;}
        string Street3 {get;}
        string City {get;}
        string StateProvCode {get;}
        string PostalCode {get;}
        string CountryCode {get;}
        /// <summary>
        /// ResidentialStatus, POBox, USTerritory and MilitaryAddress are ints rather than bools, so
        /// each can hold more than two states.
        /// </summary>
        int ResidentialStatus {get;}
        int POBox {get;}
        int USTerritory {get;}
        int MilitaryAddress {get;}

        IValidatedAddressEntity AsReadOnly();

        IValidatedAddressEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
