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
    public abstract class PostalProfileApplier : CarrierProfileBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalProfileApplier(ShipmentAdapterFactory shipmentTypeManager) : base(shipmentTypeManager)
        { }

        /// <summary>
        /// Updates the shipment from its profile
        /// </summary>
        public override void ApplyToShipment(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            base.ApplyToShipment(profile, shipment);

            PostalShipmentEntity postalShipment = shipment.Postal;
            IPostalProfileEntity postalProfile = profile.Postal;
            IPackageProfileEntity packageProfile = profile.Packages.Single<IPackageProfileEntity>();

            // General
            Apply(postalProfile.Service, postalShipment, PostalShipmentFields.Service);
            Apply(postalProfile.Confirmation, postalShipment, PostalShipmentFields.Confirmation);
            if (packageProfile.Weight.HasValue && packageProfile.Weight.Value != 0)
            {
                Apply(packageProfile.Weight, shipment, ShipmentFields.ContentWeight);
            }

            // Dimensions
            Apply(packageProfile, postalShipment);

            // Other
            Apply(postalProfile.PackagingType, postalShipment, PostalShipmentFields.PackagingType);
            Apply(postalProfile.NonRectangular, postalShipment, PostalShipmentFields.NonRectangular);
            Apply(postalProfile.NonMachinable, postalShipment, PostalShipmentFields.NonMachinable);
            Apply(postalProfile.NonStandard, postalShipment, PostalShipmentFields.NonStandard);
            Apply(postalProfile.CustomsContentType, postalShipment, PostalShipmentFields.CustomsContentType);
            Apply(postalProfile.CustomsContentDescription, postalShipment, PostalShipmentFields.CustomsContentDescription);
            Apply(postalProfile.ExpressSignatureWaiver, postalShipment, PostalShipmentFields.ExpressSignatureWaiver);
            Apply(postalProfile.SortType, postalShipment, PostalShipmentFields.SortType);
            Apply(postalProfile.EntryFacility, postalShipment, PostalShipmentFields.EntryFacility);
            Apply(postalProfile.Memo1, postalShipment, PostalShipmentFields.Memo1);
            Apply(postalProfile.Memo2, postalShipment, PostalShipmentFields.Memo2);
            Apply(postalProfile.Memo3, postalShipment, PostalShipmentFields.Memo3);
            Apply(postalProfile.NoPostage, postalShipment, PostalShipmentFields.NoPostage);
            Apply(postalProfile.Profile.Insurance, postalShipment, PostalShipmentFields.Insurance);
            Apply(postalProfile.CustomsRecipientTin, postalShipment, PostalShipmentFields.CustomsRecipientTin);
            Apply(postalProfile.InternalTransactionNumber, postalShipment, PostalShipmentFields.InternalTransactionNumber);
            Apply(postalProfile.HazMat, postalShipment, PostalShipmentFields.HazMat);

            CarrierShipmentType shipmentType = ShippingManager.GetShipmentType(shipment);
            shipmentType.UpdateDynamicShipmentData(shipment);
            shipmentType.ConfigureNewShipment(shipment);
        }

        /// <summary>
        /// Applies the package profile values
        /// </summary>
        private static void Apply(IPackageProfileEntity packageProfile, PostalShipmentEntity postalShipment)
        {
            Apply(packageProfile.DimsProfileID, postalShipment, PostalShipmentFields.DimsProfileID);
            if (packageProfile.DimsProfileID != null)
            {
                if (packageProfile.DimsLength > 0)
                {
                    Apply(packageProfile.DimsLength, postalShipment, PostalShipmentFields.DimsLength);
                }

                if (packageProfile.DimsWidth > 0)
                {
                    Apply(packageProfile.DimsWidth, postalShipment, PostalShipmentFields.DimsWidth);
                }

                if (packageProfile.DimsHeight > 0)
                {
                    Apply(packageProfile.DimsHeight, postalShipment, PostalShipmentFields.DimsHeight);
                }

                Apply(packageProfile.DimsWeight, postalShipment, PostalShipmentFields.DimsWeight);
                Apply(packageProfile.DimsAddWeight, postalShipment, PostalShipmentFields.DimsAddWeight);
            }
        }
    }
}
