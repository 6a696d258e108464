/*
 * Get-only view of an IParcel shipping profile keyed by ParcelProfileID; every other setting is
 * nullable or a string, so any of them may hold null.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IIParcelProfileEntity
    {
        long ParcelProfileID {get;}
        System.Nullable<long> ProfileID {get;}
        System.Nullable<int> NumPackages {get;}
        string Description {get;}
        /// <summary>
        /// Weight, Dimensions and InsuranceValue are nullable bools here, not measurements.
        /// </summary>
        System.Nullable<bool> Weight {get;}
        System.Nullable<bool> Dimensions {get;}
        System.Nullable<bool> InsuranceValue {get;}
        string DimensionsProfileName {get;}
        System.Nullable<long> IParcelAccountID {get;}
        System.Nullable<int> Service {get;}
        string Reference {get;}
        System.Nullable<bool> TrackByEmail {get;}
        System.Nullable<bool> IsDeliveryDutyPaid {get;}
        string SkuAndQuantities {get;}
        System.Nullable<bool> TrackBySMS {get;}

        IIParcelProfileEntity AsReadOnly();

        IIParcelProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
