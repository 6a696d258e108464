/*
 * Read-only view of a carrier account record that also satisfies ICarrierAccount: login, contact
 * address, mailing postal code, reseller and contract types, creation date, pending and
 * availability states, and hub identifiers.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUspsAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long UspsAccountID {get;}
        byte[] RowVersion {get;}
        string Description {get;}
        string Username {get;}
        string Password {get;}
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
        string MailingPostalCode {get;}
        int UspsReseller {get;}
        int ContractType {get;}
        DateTime CreatedDate {get;}
        int PendingInitialAccount {get;}
        int GlobalPostAvailability {get;}
        bool AcceptedFCMILetterWarning {get;}
        string DalvaVelCarrierId {get;}
        /// <summary>
        /// HubVersion and HubCarrierId are int? and Guid? here but strings on IUpsAccountEntity, so
        /// code shared by both account kinds cannot read them as one type.
        /// </summary>
        System.Nullable<int> HubVersion {get;}
        System.Nullable<Guid> HubCarrierId {get;}
        System.Nullable<bool> IsNewPasswordEncrypted {get;}

        IUspsAccountEntity AsReadOnly();

        IUspsAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
