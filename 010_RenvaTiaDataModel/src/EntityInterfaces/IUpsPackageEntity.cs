/*
 * Read-only view of one package in a shipment: packaging, weight and dimensions, insurance and
 * declared value, tracking numbers, and per-package handling, verbal confirmation and dry ice
 * options. IUpsShipmentEntity exposes these rows through its Packages sequence.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsPackageEntity
    {
        long UpsPackageID {get;}
        long ShipmentID {get;}
        int PackagingType {get;}
        double Weight {get;}
        /// <summary>
        /// DimsProfileID is a non-nullable long, so it always holds a value alongside the explicit
        /// length, width, height and weight.
        /// </summary>
        long DimsProfileID {get;}
        double DimsLength {get;}
        double DimsWidth {get;}
        double DimsHeight {get;}
        double DimsWeight {get;}
        bool DimsAddWeight {get;}
        bool Insurance {get;}
        decimal InsuranceValue {get;}
        bool InsurancePennyOne {get;}
        decimal DeclaredValue {get;}
        string TrackingNumber {get;}
        string UspsTrackingNumber {get;}
        bool AdditionalHandlingEnabled {get;}
        bool VerbalConfirmationEnabled {get;}
        string VerbalConfirmationName {get;}
        string VerbalConfirmationPhone {get;}
        string VerbalConfirmationPhoneExtension {get;}
        bool DryIceEnabled {get;}
        int DryIceRegulationSet {get;}
        double DryIceWeight {get;}
        bool DryIceIsForMedicalUse {get;}

        IUpsPackageEntity AsReadOnly();

        IUpsPackageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
