/*
 * Get-only view of a FedEx account: account and meter numbers, SmartPost hub settings, contact
 * address, letterhead and signature, hub identifiers and pickup type. It implements
 * ICarrierAccount, and AsReadOnly returns this interface so the FedEx-specific fields stay
 * reachable.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IFedExAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long FedExAccountID {get;}
        byte[] RowVersion {get;}
        string Description {get;}
        string AccountNumber {get;}
        string SignatureRelease {get;}
        string MeterNumber {get;}
        string SmartPostHubList {get;}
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
        string Letterhead {get;}
        string Signature {get;}
        /// <summary>
        /// Both hub identifiers are nullable, so either may be null; check HasValue before use.
        /// </summary>
        System.Nullable<int> HubVersion {get;}
        System.Nullable<Guid> HubCarrierId {get;}
        string DalvaVelCarrierID {get;}
        int SmartPostHub {get;}
        int PickupType {get;}

        IFedExAccountEntity AsReadOnly();

        IFedExAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
