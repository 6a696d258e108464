/*
 * Checks that the Stamps DHL restriction reports the feature as hidden and unusable until the
 * licence's enabled-feature list names it. One restriction instance is asked about several
 * Settings objects that differ only in EnabledFeatures. Every other licence capability keeps its
 * default value or a fixed answer.
 */
using System;
using System.Collections.Generic;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.FeatureRestrictions.Stamps;
using RenvaTia.Editions;
using RenvaTia.Editions.Brown;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Policies;
using RenvaTia.Stores;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    public class FeatureRestrictionTests
    {
        // Job: a carrier feature (Stamps DHL) stays hidden unless the licence's enabled features name it
        [Fact]
        public void StampsDhlIsHiddenUntilTheLicenceEnablesIt()
        {
            // One instance answers every check below with different results, so its answer follows
            // the settings passed in each call, not anything kept between calls.
            StampsDhlRestriction restriction = new StampsDhlRestriction(null);

            // A fresh Settings leaves EnabledFeatures null, so this is the case where the licence
            // lists no features at all.
            Assert.Equal(EditionCheckResult.Hidden, restriction.CheckRestriction(new Settings(), null));
            // A list that names only some other feature still hides this one: an unrelated entry
            // does not count as enabling it.
            Assert.Equal(EditionCheckResult.Hidden, restriction.CheckRestriction(new Settings { EnabledFeatures = new[] { "StampsInsurance" } }, null));
            // Enforce returning false means the feature cannot be used, not merely that it is
            // hidden from view.
            Assert.False(restriction.Enforce(null, new Settings(), null));
            // Only the exact name "StampsDhl" in the list turns the result into Allowed.
            Assert.Equal(EditionCheckResult.Allowed, restriction.CheckRestriction(new Settings { EnabledFeatures = new[] { "StampsDhl" } }, null));
        }

        // The licence's capabilities as the licence server's answer gives them (allowing no store type)
        internal class Settings : ILicenseSettings
        {
            public bool IsTrial { get; set; }
            public bool IsExpired { get; set; }
            public bool IsSuspended { get; set; }
            /// <summary>
            /// Both dictionaries are get-only and start empty, so a test adds entries to them
            /// rather than replacing them.
            /// </summary>
            public Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>> EditionsByShipmentType { get; } = new Dictionary<ShipmentTypeCode, IEnumerable<EditionCategory>>();
            public Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>> PoliciesByShipmentType { get; } = new Dictionary<ShipmentTypeCode, Dictionary<ShippingPolicyType, string>>();
            public int GracePeriodDays { get; set; }
            /// <summary>
            /// This starts as null, not as an empty list, which is how the first check gets its
            /// unlicensed case.
            /// </summary>
            public IEnumerable<string> EnabledFeatures { get; set; }
            public PostalEditionKind BrownEdition { get; set; }
            public bool IsLicenseValid { get; set; }
            public UpsStatus UpsAccountStatus { get; set; }
            public bool IsRateShopping { get; set; }
            public bool IsInsuranceEnabled { get; set; }
            public bool IsLabelReprint { get; set; }
            public bool IsCarrierBlocked { get; set; }
            public bool IsPastDue { get; set; }
            public bool IsAccountLocked { get; set; }
            public bool IsOfflineAllowed { get; set; }
            public bool IsRegistered { get; set; }
            public bool IsUpgradeRequired { get; set; }
            public int MaxStores { get; set; }
            public int MaxUsers { get; set; }
            public DateTime ExpirationDate { get; set; }
            public LicenseExpiration LicenseTier { get; set; }
            /// <summary>
            /// Usage and limit are both fixed at zero, and IsOnline is always false.
            /// </summary>
            public int ShipmentsUsed => 0;
            public int ShipmentLimit => 0;
            public bool IsStoreTypeAllowed(StoreTypeCode storeTypeCode) => false;
            public bool IsOnline => false;
            public string GetPolicyLabel(ShipmentTypeCode shipmentTypeCode, ShippingPolicyType policyType) => null;
            public bool IsVerified { get; set; }
            public string LicenseMessage => null;
        }
    }
}
