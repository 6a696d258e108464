/*
 * Copies a shipping profile's postal settings onto a shipment and its postal child entity, after
 * the shared carrier profile logic has run. Each field is set through ApplyProfileValue from the
 * base class, with the weight and the individual dimensions only copied when they hold a real
 * value. Once every value is in place, the shipment type's details are fetched and used to refresh
 * dynamic shipment data and reapply shipment rules, so those steps see the new profile values.
 */
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Applies a postal profile to a shipment
    /// </summary>
    public abstract class PostalProfileApplier : CarrierProfileApplier
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalProfileApplier(ShipmentAdapterFactory shipmentTypeManager) : base(shipmentTypeManager)
        { }

        /// <summary>
        /// Updates the shipment from its profile
        /// </summary>
        public override void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            // The shared carrier profile values are applied first; the postal-specific values
            // below are layered on afterward.
            base.ApplyProfile(profile, shipment);

            PostalShipmentEntity postalShipment = shipment.Postal;
            IPostalProfileEntity postalProfile = profile.Postal;
            // Single throws when the profile has zero or more than one package entry, so a postal
            // profile must carry exactly one package.
            IPackageProfileEntity packageProfile = profile.Packages.Single<IPackageProfileEntity>();

            // General
            ApplyProfileValue(postalProfile.Service, postalShipment, PostalShipmentFields.Service);
            ApplyProfileValue(postalProfile.Confirmation, postalShipment, PostalShipmentFields.Confirmation);
            // A null or zero profile weight leaves the shipment's current content weight
            // untouched, so a profile weight of 0 never clears a weight already on the shipment.
            if (packageProfile.Weight.HasValue && packageProfile.Weight.Value != 0)
            {
                ApplyProfileValue(packageProfile.Weight, shipment, ShipmentFields.ContentWeight);
            }

            // Dimensions
            Apply(packageProfile, postalShipment);

            // Other
            ApplyProfileValue(postalProfile.PackagingType, postalShipment, PostalShipmentFields.PackagingType);
            // The three package-shape flags are copied one by one, each only through
            // ApplyProfileValue's own handling of the profile value.
            ApplyProfileValue(postalProfile.NonRectangular, postalShipment, PostalShipmentFields.NonRectangular);
            ApplyProfileValue(postalProfile.NonMachinable, postalShipment, PostalShipmentFields.NonMachinable);
            ApplyProfileValue(postalProfile.NonStandard, postalShipment, PostalShipmentFields.NonStandard);
            ApplyProfileValue(postalProfile.CustomsContentType, postalShipment, PostalShipmentFields.CustomsContentType);
            ApplyProfileValue(postalProfile.CustomsContentDescription, postalShipment, PostalShipmentFields.CustomsContentDescription);
            ApplyProfileValue(postalProfile.ExpressSignatureWaiver, postalShipment, PostalShipmentFields.ExpressSignatureWaiver);
            ApplyProfileValue(postalProfile.SortType, postalShipment, PostalShipmentFields.SortType);
            ApplyProfileValue(postalProfile.EntryFacility, postalShipment, PostalShipmentFields.EntryFacility);
            ApplyProfileValue(postalProfile.Memo1, postalShipment, PostalShipmentFields.Memo1);
            ApplyProfileValue(postalProfile.Memo2, postalShipment, PostalShipmentFields.Memo2);
            ApplyProfileValue(postalProfile.Memo3, postalShipment, PostalShipmentFields.Memo3);
            ApplyProfileValue(postalProfile.NoPostage, postalShipment, PostalShipmentFields.NoPostage);
            // Insurance is read from the general profile rather than its postal section, but is
            // stored on the postal shipment.
            ApplyProfileValue(profile.Insurance, postalShipment, PostalShipmentFields.Insurance);
            ApplyProfileValue(postalProfile.CustomsRecipientTin, postalShipment, PostalShipmentFields.CustomsRecipientTin);
            ApplyProfileValue(postalProfile.InternalTransactionNumber, postalShipment, PostalShipmentFields.InternalTransactionNumber);
            ApplyProfileValue(postalProfile.HazMat, postalShipment, PostalShipmentFields.HazMat);

            // This must come after all field assignments: dynamic data and shipment rules are
            // recomputed from the updated service, packaging and dimensions.
            ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetailsFor(shipment);
            shipmentType.UpdateDynamicShipmentData(shipment);
            shipmentType.ApplyShipmentRules(shipment);
        }

        /// <summary>
        /// Applies the package profile values
        /// </summary>
        private static void Apply(IPackageProfileEntity packageProfile, PostalShipmentEntity postalShipment)
        {
            // The dims profile ID is passed on before the null check, so how a null ID affects the
            // shipment is up to ApplyProfileValue.
            ApplyProfileValue(packageProfile.DimsProfileID, postalShipment, PostalShipmentFields.DimsProfileID);
            // The individual dimension values are only copied when the package profile names a
            // dims profile.
            if (packageProfile.DimsProfileID != null)
            {
                // Each dimension is applied only when positive; a profile with length 0 and width
                // 5 keeps the shipment's existing length but sets the width to 5.
                if (packageProfile.DimsLength > 0)
                {
                    ApplyProfileValue(packageProfile.DimsLength, postalShipment, PostalShipmentFields.DimsLength);
                }

                if (packageProfile.DimsWidth > 0)
                {
                    ApplyProfileValue(packageProfile.DimsWidth, postalShipment, PostalShipmentFields.DimsWidth);
                }

                if (packageProfile.DimsHeight > 0)
                {
                    ApplyProfileValue(packageProfile.DimsHeight, postalShipment, PostalShipmentFields.DimsHeight);
                }

                // Dims weight and the add-weight setting have no positive check and are copied
                // whenever a dims profile is named.
                ApplyProfileValue(packageProfile.DimsWeight, postalShipment, PostalShipmentFields.DimsWeight);
                ApplyProfileValue(packageProfile.DimsAddWeight, postalShipment, PostalShipmentFields.DimsAddWeight);
            }
        }
    }
}
