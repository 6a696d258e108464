/*
 * Holds the state of a license. This covers trial, expiry and suspension flags, editions and
 * policy labels per shipment type, and limits on stores, users and shipments. It also holds the
 * UPS account status and feature checks by store type.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Editions;
using RenvaTia.Editions.Brown;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;
using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Settings of a license
    /// </summary>
    public interface ILicenseSettings
    {
        bool IsTrial { get; set; }

        bool IsExpired { get; set; }

        bool IsSuspended { get; set; }

        /// <summary>
        /// Maps each ShipmentTypeCode to its edition categories. The property has only a getter,
        /// but the dictionary it returns can still be changed.
        /// </summary>
        Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>> EditionsByShipmentType { get; }

        /// <summary>
        /// A two-level map from shipment type, then policy type, to a string. GetPolicyLabel takes
        /// the same two keys.
        /// </summary>
        Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>> PoliciesByShipmentType { get; }

        int GracePeriodDays { get; set; }

        IEnumerable<string> EnabledFeatures { get; set; }

        PostalEditionKind BrownEdition { get; set; }

        bool IsLicenseValid { get; set; }

        /// <summary>
        /// Takes UpsStatus values 0 to 5, each with a matching ApiValue string.
        /// </summary>
        UpsStatus UpsAccountStatus { get; set; }

        bool IsRateShopping { get; set; }

        bool IsInsuranceEnabled { get; set; }

        bool IsLabelReprint { get; set; }

        bool IsCarrierBlocked { get; set; }

        bool IsPastDue { get; set; }

        bool IsAccountLocked { get; set; }

        bool IsOfflineAllowed { get; set; }

        bool IsRegistered { get; set; }

        bool IsUpgradeRequired { get; set; }

        int MaxStores { get; set; }

        int MaxUsers { get; set; }

        /// <summary>
        /// A plain DateTime, kept apart from LicenseTier, which is a LicenseExpiration.
        /// </summary>
        DateTime ExpirationDate { get; set; }

        LicenseExpiration LicenseTier { get; set; }

        /// <summary>
        /// ShipmentsUsed and ShipmentLimit have only getters, unlike most members here.
        /// </summary>
        int ShipmentsUsed { get; }

        int ShipmentLimit { get; }

        bool IsStoreTypeAllowed(StoreTypeCode storeTypeCode);

        bool IsOnline { get; }

        string GetPolicyLabel(ShipmentTypeCode shipmentTypeCode, ShippingPolicyType policyType);

        bool IsVerified { get; set; }

        string LicenseMessage { get; }
    }
}
