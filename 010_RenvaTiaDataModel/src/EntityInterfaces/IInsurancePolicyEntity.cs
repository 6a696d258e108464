/*
 * Get-only view of an insurance policy: store and item details, claim fields, InsureShip policy
 * and status, provider references, and money-in-transit, service-level and money-back values, each
 * with its name or set time. It inherits no other entity interface, and AsReadOnly returns the
 * same type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IInsurancePolicyEntity
    {
        /// <summary>
        /// ShipmentID is a string, while the key InsurancePolicyID further down is a long.
        /// </summary>
        string ShipmentID {get;}
        string InsureShipStoreName {get;}
        bool CreatedWithApi {get;}
        string ItemName {get;}
        string Description {get;}
        /// <summary>
        /// The claim fields are nullable, so any of them may be null.
        /// </summary>
        System.Nullable<int> ClaimType {get;}
        System.Nullable<decimal> DamageValue {get;}
        System.Nullable<DateTime> SubmissionDate {get;}
        System.Nullable<long> ClaimID {get;}
        string EmailAddress {get;}
        System.Nullable<long> InsureShipPolicyID {get;}
        System.Nullable<DateTime> DateOfIssue {get;}
        string InsureShipStatus {get;}
        long InsurancePolicyID {get;}
        string Value {get;}
        bool WasUpdatedFromProvider {get;}
        string ProviderReference {get;}
        string ProviderAccountReference {get;}
        System.Nullable<int> StatusCode {get;}
        System.Nullable<decimal> MoneyInTransitInsurance {get;}
        System.Nullable<DateTime> MoneyInTransitInsuranceSetUtc {get;}
        System.Nullable<long> ServiceLevelInsurance {get;}
        string ServiceLevelInsuranceName {get;}
        System.Nullable<long> MoneyBackGuarantee {get;}
        System.Nullable<DateTime> MoneyBackGuaranteeSetUtc {get;}
        string MoneyBackGuaranteeName {get;}

        IInsurancePolicyEntity AsReadOnly();

        IInsurancePolicyEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
