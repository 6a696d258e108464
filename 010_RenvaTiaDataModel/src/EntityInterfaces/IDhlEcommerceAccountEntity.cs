using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IDhlEcommerceAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        string DhlEcommerceAccountID {get;}
        byte[] RowVersion {get;}
        string DalvaVelCarrierId {get;}
        string ClientId {get;}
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
        DateTime CreatedDate {get;}
        string Street2 {get;}
        string Street3 {get;}
        long EntityID {get;}
        byte[] CarrierAccountID {get;}
        string ApiUserID {get;}
        string Addressline3 {get;}
        string ContactName {get;}
        string Postal {get;}
        string ApiUserPassword {get;}
        string CompanyName {get;}
        string Website {get;}
        string Street {get;}
        string Suite {get;}
        string First {get;}
        string State {get;}
        string ContactPhoneExtension {get;}
        string Title {get;}
        string HomeSite {get;}

        IDhlEcommerceAccountEntity AsReadOnly();

        IDhlEcommerceAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
