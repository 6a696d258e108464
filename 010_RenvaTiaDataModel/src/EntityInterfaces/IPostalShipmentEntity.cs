/*
 * Postal detail for one shipment keyed by ShipmentID and reached from IShipmentEntity.Postal. It
 * holds service, confirmation, packaging, dimension, customs, memo and insurance values, and
 * reaches carrier-specific detail through Usps and Endicia. Unlike IPostalProfileEntity, almost
 * every member here is non-nullable, so each one always has a value.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IPostalShipmentEntity
    {
        long ShipmentID {get;}
        int Service {get;}
        int Confirmation {get;}
        int PackagingType {get;}
        long DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        double DimsWeight {get;}
        /// <summary>
        /// DimsAddWeight is the only nullable member among the dimension fields, typed bool? here.
        /// </summary>
        System.Nullable<bool> DimsAddWeight {get;}
        bool NonRectangular {get;}
        bool NonMachinable {get;}
        int CustomsContentType {get;}
        string CustomsContentDescription {get;}
        /// <summary>
        /// InsuranceValue is decimal while Cost is double, so adding them needs an explicit cast.
        /// </summary>
        decimal InsuranceValue {get;}
        bool ExpressSignatureWaiver {get;}
        int SortType {get;}
        int EntryFacility {get;}
        string Memo1 {get;}
        string Memo2 {get;}
        string Memo3 {get;}
        bool NoPostage {get;}
        bool Insurance {get;}
        string CustomsRecipientTin {get;}
        string InternalTransactionNumber {get;}
        bool HazMat {get;}
        bool NonStandard {get;}
        long ParentPostalPackage {get;}
        int PostalWindowType {get;}
        int Resi {get;}
        int CommercialMailInductFormat {get;}
        long RequestedLabelFormat {get;}
        double Length {get;}
        double Width {get;}
        double Height {get;}
        double Cost {get;}
        bool IntegratorVoided {get;}
        int NonMachinableReason {get;}
        string OriginalDimsProfileName {get;}
        decimal DimsCostBasis {get;}
        bool DimsReferenceWeight {get;}
        int DimsPriority {get;}
        /// <summary>
        /// CustomsContentTypePostal is separate from CustomsContentType above; in the
        /// CustomsContent group below, the non-delivery option exists both as a bool with the
        /// Postal suffix and as a string.
        /// </summary>
        int CustomsContentTypePostal {get;}
        string CustomsContentExplanation {get;}
        string CustomsContentRestrictionComments {get;}
        string CustomsContentOtherRestrictions {get;}
        bool CustomsContentNonDeliveryOptionPostal {get;}
        bool CustomsContentCertify {get;}
        string CustomsContentNonDeliveryOption {get;}
        string CustomsContentLicenseNumber {get;}
        bool CustomsContentEelPfc {get;}

        /// <summary>
        /// Usps and Endicia return the carrier-specific shipment interfaces and are declared after
        /// all scalar members.
        /// </summary>
        IUspsShipmentEntity Usps {get;}
        IEndiciaShipmentEntity Endicia {get;}
        IPostalShipmentEntity AsReadOnly();

        IPostalShipmentEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
