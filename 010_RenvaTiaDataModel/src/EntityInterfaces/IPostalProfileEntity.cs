/*
 * Postal shipping profile keyed by ShippingProfileID, with IUspsProfileEntity and
 * IEndiciaProfileEntity sub-profiles exposed as Usps and Endicia. Its numeric and boolean settings
 * are nullable, so a profile can hold no value for any of them, and the remaining yes/no style
 * settings are typed string.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IPostalProfileEntity
    {
        long ShippingProfileID {get;}
        IUspsProfileEntity Usps {get;}
        IEndiciaProfileEntity Endicia {get;}
        System.Nullable<int> Service {get;}
        string Confirmation {get;}
        System.Nullable<int> PackagingType {get;}
        /// <summary>
        /// NonRectangular, NonMachinable, ExpressSignatureWaiver, NoPostage, HazMat and NonStandard
        /// are strings here, while IPostalShipmentEntity types the same names as bool, so moving
        /// values between a profile and a shipment needs a conversion.
        /// </summary>
        string NonRectangular {get;}
        string NonMachinable {get;}
        /// <summary>
        /// CustomsContentType and CustomsContentTypeCode further down are two distinct nullable
        /// ints.
        /// </summary>
        System.Nullable<int> CustomsContentType {get;}
        string CustomsContentDescription {get;}
        string ExpressSignatureWaiver {get;}
        System.Nullable<int> SortType {get;}
        System.Nullable<int> EntryFacility {get;}
        string Memo1 {get;}
        string Memo2 {get;}
        string Memo3 {get;}
        string NoPostage {get;}
        string CustomsRecipientTin {get;}
        string InternalTransactionNumber {get;}
        string HazMat {get;}
        string NonStandard {get;}
        /// <summary>
        /// ProfileID is a separate long from ShippingProfileID.
        /// </summary>
        long ProfileID {get;}
        System.Nullable<int> WeightUnitOfMeasure {get;}
        System.Nullable<int> DimsChangesPackageType {get;}
        System.Nullable<bool> ReturnShipment {get;}
        System.Nullable<bool> InsuranceEnabled {get;}
        System.Nullable<int> InsuranceProvider {get;}
        string InsurancePennyOne {get;}
        System.Nullable<bool> CustomsAllDocumentsPaperless {get;}
        System.Nullable<int> CustomsContentTypeCode {get;}
        string CustomsTermsOfTradeCode {get;}
        string CustomsOtherDescription {get;}
        System.Nullable<bool> DeliveryExperience {get;}
        string PostalIntegratorVendor {get;}
        string EncompassIntegratorVendor {get;}
        /// <summary>
        /// The Endicia-prefixed flags sit on this profile itself, in addition to the Endicia
        /// sub-profile.
        /// </summary>
        System.Nullable<bool> EndiciaInsuranceEnabled {get;}
        System.Nullable<bool> EndiciaRequireFullAddressValidation {get;}

        IPostalProfileEntity AsReadOnly();

        IPostalProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
