using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUpsProfilePackageEntity
    {
        string PackageProfileID_PackageProfile {get;}
        string ShippingProfileID {get;}
        string Weight {get;}
        string DimsProfileID {get;}
        string DimsLength {get;}
        string DimsWidth {get;}
        string DimsHeight {get;}
        string DimsWeight {get;}
        string DimsAddWeight {get;}
        long PackageProfileID {get;}
        string PackagingType {get;}
        string AdditionalHandlingEnabled {get;}
        string VerbalConfirmationEnabled {get;}
        string VerbalConfirmationName {get;}
        string VerbalConfirmationPhone {get;}
        string VerbalConfirmationPhoneExtension {get;}
        string DryIceEnabled {get;}
        System.Nullable<bool> DryIceRegulationSet {get;}
        System.Nullable<double> DryIceWeight {get;}
        System.Nullable<bool> DryIceIsForMedicalUse {get;}

        IUpsProfilePackageEntity AsReadOnly();

        IUpsProfilePackageEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
