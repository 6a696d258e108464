/*
 * Read-only view of a carrier account record that also satisfies ICarrierAccount: login details,
 * rate type, contact address, promotion and local-rating state, and hub identifiers.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long UpsAccountID {get;}
        byte[] RowVersion {get;}
        string Description {get;}
        string AccountNumber {get;}
        string UserID {get;}
        string Password {get;}
        int RateType {get;}
        bool InvoiceAuth {get;}
        string FirstName {get;}
        string MiddleName {get;}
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
        string Email {get;}
        string Website {get;}
        int PromoStatus {get;}
        bool LocalRatingEnabled {get;}
        /// <summary>
        /// UpsRateTableID is a string here, while IUpsPackageRateEntity and IUpsPricePerPoundEntity
        /// hold it as a long, so matching an account to its rate rows needs a conversion.
        /// </summary>
        string UpsRateTableID {get;}
        string DalvaVelCarrierId {get;}
        string HubVersion {get;}
        string HubCarrierId {get;}

        IUpsAccountEntity AsReadOnly();

        IUpsAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
