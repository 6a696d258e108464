/*
 * Read-only view of per-package defaults within a profile: weight and dimensions, packaging type,
 * and additional handling, verbal confirmation and dry ice options. Every option is nullable, so a
 * profile package can leave it unset.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsProfilePackageEntity
    {
        /// <summary>
        /// The row holds two package profile IDs: PackageProfileID_PackageProfile is nullable,
        /// while PackageProfileID below is a required long, so keep them distinct when reading or
        /// mapping.
        /// </summary>
        System.Nullable<long> PackageProfileID_PackageProfile {get;}
        long ShippingProfileID {get;}
        System.Nullable<double> Weight {get;}
        System.Nullable<long> DimsProfileID {get;}
        System.Nullable<double> DimsLength {get;}
        System.Nullable<double> DimsWidth {get;}
        System.Nullable<double> DimsHeight {get;}
        System.Nullable<double> DimsWeight {get;}
        System.Nullable<double> DimsAddWeight {get;}
        long PackageProfileID {get;}
        System.Nullable<int> PackagingType {get;}
        System.Nullable<bool> AdditionalHandlingEnabled {get;}
        System.Nullable<bool> VerbalConfirmationEnabled {get;}
        string VerbalConfirmationName {get;}
        string VerbalConfirmationPhone {get;}
        string VerbalConfirmationPhoneExtension {get;}
        System.Nullable<bool> DryIceEnabled {get;}
        System.Nullable<bool> DryIceRegulationSet {get;}
        System.Nullable<double> DryIceWeight {get;}
        System.Nullable<bool> DryIceIsForMedicalUse {get;}

        IUpsProfilePackageEntity AsReadOnly();

        IUpsProfilePackageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
