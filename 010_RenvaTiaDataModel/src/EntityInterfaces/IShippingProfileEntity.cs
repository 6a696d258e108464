/*
 * Read-only shape of a shipping profile: scalar settings, then one optional child per carrier kind
 * plus a sequence of package profiles, with AsReadOnly overloads that return the same interface.
 * Nearly every scalar is nullable, so a profile can leave a setting unset.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IShippingProfileEntity
    {
        long ShippingProfileID {get;}
        byte[] RowVersion {get;}
        string Name {get;}
        /// <summary>
        /// ShipmentType is nullable, so a profile need not target any shipment type at all;
        /// ShipmentTypePrimary is a plain bool beside it.
        /// </summary>
        System.Nullable<RenvaTia.Shipping.ShipmentTypeCode> ShipmentType {get;}
        bool ShipmentTypePrimary {get;}
        System.Nullable<long> OriginID {get;}
        string Insurance {get;}
        string InsuranceInitialValueSource {get;}
        string InsuranceInitialValueAmount {get;}
        System.Nullable<int> ReturnShipment {get;}
        System.Nullable<int> RequestedLabelFormat {get;}
        string IncludeReturn {get;}
        string ApplyReturnProfile {get;}
        string ReturnProfileID {get;}
        string MovementIndicator {get;}
        byte[] Settings {get;}
        bool ShipSense {get;}
        System.Nullable<long> ShipmentTypeSettingsProfileID {get;}
        System.Nullable<decimal> Weight {get;}
        System.Nullable<bool> ShipBillFirstName {get;}
        System.Nullable<int> PackageCount {get;}
        System.Nullable<bool> ShipBillLastName {get;}
        System.Nullable<bool> ShipBillCompany {get;}
        System.Nullable<long> PrintOutputRuleID {get;}
        /// <summary>
        /// IUpsProfileEntity, for one, carries its own ShippingProfileID and a ShippingProfile
        /// property pointing back here, so these types refer to each other in a loop.
        /// </summary>
        IPostalProfileEntity Postal {get;}
        IFedExProfileEntity FedEx {get;}
        IUpsProfileEntity Ups {get;}
        IOnTracProfileEntity OnTrac {get;}
        IIParcelProfileEntity IParcel {get;}
        IDhlExpressProfileEntity DhlExpress {get;}
        IEnumerable<IPackageProfileEntity> Packages {get;}

        IShippingProfileEntity AsReadOnly();

        IShippingProfileEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
