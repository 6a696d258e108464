/*
 * Applies a shipping profile to USPS and Express1 USPS shipments. The postal base applier runs
 * first, then USPS-only settings are copied from the profile's USPS section onto the shipment's
 * USPS entity. Each value goes through CarrierProfileApplier.ApplyProfileValue with the matching
 * USPS shipment field.
 */
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// USPS implementation of the profile applier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.Usps)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.Express1Usps)]
    public class UspsShipmentProfileApplier : PostalProfileApplier
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsShipmentProfileApplier(ShipmentAdapterFactory shipmentTypeManager) : base(shipmentTypeManager)
        {

        }

        /// <summary>
        /// Apply the profile to the shipment
        /// </summary>
        public override void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            // Shared postal settings are applied whether or not the shipment has a USPS entity;
            // without one, nothing more happens.
            base.ApplyProfile(profile, shipment);

            if (shipment.Postal.Usps != null)
            {
                UspsShipmentEntity uspsShipment = shipment.Postal.Usps;
                // profile.Postal.Usps is read without a null check, so any profile that reaches
                // this point must have a USPS section.
                IUspsProfileEntity uspsProfile = profile.Postal.Usps;

                CarrierProfileApplier.ApplyProfileValue(uspsProfile.UspsAccountID, uspsShipment, UspsShipmentFields.UspsAccountID);
                CarrierProfileApplier.ApplyProfileValue(uspsProfile.RequireFullAddressValidation, uspsShipment, UspsShipmentFields.RequireFullAddressValidation);
                CarrierProfileApplier.ApplyProfileValue(uspsProfile.HidePostage, uspsShipment, UspsShipmentFields.HidePostage);
                CarrierProfileApplier.ApplyProfileValue(uspsProfile.RateShop, uspsShipment, UspsShipmentFields.RateShop);
                // Insurance comes from the profile's top level, not its USPS section, but it is
                // still written to the USPS shipment's own field.
                CarrierProfileApplier.ApplyProfileValue(profile.Insurance, uspsShipment, UspsShipmentFields.Insurance);
            }
        }
    }
}
