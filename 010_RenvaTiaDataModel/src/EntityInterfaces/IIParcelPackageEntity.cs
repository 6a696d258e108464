/*
 * Get-only view of one IParcel package in a shipment: weight, dimensions, insurance and declared
 * values, internal packaging notes, tracking and parcel numbers, and SKU quantities.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IIParcelPackageEntity
    {
        long IParcelPackageID {get;}
        long ParcelPackageID {get;}
        long ShipmentID {get;}
        double Weight {get;}
        long DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        bool DimsAddWeight {get;}
        /// <summary>
        /// InsuranceValue is a double here, while DeclaredValue and ConsolidatorDeclaredValue are
        /// decimals, so C# requires an explicit conversion to combine them in arithmetic.
        /// </summary>
        double InsuranceValue {get;}
        bool InsurancePennyOne {get;}
        decimal DeclaredValue {get;}
        bool TotalWeight {get;}
        decimal ConsolidatorDeclaredValue {get;}
        string InternalPackagingType {get;}
        string InternalProcessingMemo {get;}
        string InternalComponents {get;}
        double DimsWeight {get;}
        bool Insurance {get;}
        string TrackingNumber {get;}
        string ParcelNumber {get;}
        string SkuAndQuantities {get;}

        IIParcelPackageEntity AsReadOnly();

        IIParcelPackageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
