/*
 * Package settings row tied to a ShipmentTypeProfileID and a ShippingProfileID. Every dimension,
 * weight and IsDomestic value is nullable, so an unset field reads as null rather than zero.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IPackageProfileEntity
    {
        long PackageProfileID {get;}
        long ShipmentTypeProfileID {get;}
        /// <summary>
        /// DimsWeight and Weight are separate nullable doubles, and either can have no value
        /// independently of the other.
        /// </summary>
        System.Nullable<double> DimsWeight {get;}
        System.Nullable<long> DimsProfileID {get;}
        System.Nullable<double> DimsLength {get;}
        System.Nullable<double> DimsWidth {get;}
        System.Nullable<double> DimsHeight {get;}
        System.Nullable<double> DimsAddWeight {get;}
        System.Nullable<bool> IsDomestic {get;}
        long ShippingProfileID {get;}
        System.Nullable<double> Weight {get;}

        IPackageProfileEntity AsReadOnly();

        IPackageProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
