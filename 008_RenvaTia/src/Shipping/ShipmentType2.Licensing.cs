using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Editions;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// What the license allows of the shipment type
    /// </summary>
    public abstract partial class ShipmentType2
    {
        /// <summary>
        /// Whether the license hides or forbids this shipment type
        /// </summary>
        public bool IsShipmentTypeRestricted => IsRestricted(EditionFeature.ShipmentType);

        /// <summary>
        /// Whether the license lets the shipment use this shipment type
        /// </summary>
        public bool IsAllowedFor(Data.Model.EntityClasses.ShipmentEntity shipment) => !IsShipmentTypeRestricted;

        /// <summary>
        /// Whether the license lets the user register new accounts of this shipment type
        /// </summary>
        public bool IsAccountRegistrationAllowed => !IsRestricted(EditionFeature.ShipmentTypeRegistration);

        /// <summary>
        /// Whether the license hides or forbids the rate discount messages of this shipment type
        /// </summary>
        public bool IsRateDiscountMessagingRestricted => IsRestricted(EditionFeature.RateDiscountMessaging);

        /// <summary>
        /// Whether the license hides or forbids the feature for this shipment type
        /// </summary>
        private bool IsRestricted(EditionFeature feature)
        {
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                return lifetimeScope.Resolve<LicenseService>().GetFeatureEdition(feature, ShipmentTypeCode) is EditionCheckResult.Hidden or EditionCheckResult.Forbidden;
            }
        }
    }
}
