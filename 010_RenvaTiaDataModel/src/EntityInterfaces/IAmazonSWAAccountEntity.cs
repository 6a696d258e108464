/*
 * Exposes an account row as get-only values: its id and row version, a contact address, and a set
 * of profile, package and shipping-service columns.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    // An Amazon SWA account is a carrier account as the other carriers' are (its entity was one; its interface lacked it)
    public interface IAmazonSWAAccountEntity : RenvaTia.Data.Model.Custom.ICarrierAccount
    {
        long AmazonSWAAccountID {get;}
        byte[] RowVersion {get;}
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
        long AmazonSWAProfileID {get;}
        byte[] AmazonOrderID {get;}
        string CarrierName {get;}
        string CarrierService {get;}
        /// <summary>
        /// Length, Width, Height and Weight are strings, so any arithmetic needs parsing first, and
        /// an unparsable value surfaces at that point rather than here.
        /// </summary>
        string Length {get;}
        string Width {get;}
        string Height {get;}
        string Weight {get;}
        string PackageType {get;}
        /// <summary>
        /// IncludeDeliveryConfirmation and IncludeInsurance are strings as well, not bools, so
        /// callers cannot test them as flags directly.
        /// </summary>
        string IncludeDeliveryConfirmation {get;}
        string IncludeInsurance {get;}
        string CarrierCode {get;}
        string ShippingServiceId {get;}
        string ShippingServiceOfferID {get;}
        string ShippingServiceOptionsID {get;}

        IAmazonSWAAccountEntity AsReadOnly();

        IAmazonSWAAccountEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
