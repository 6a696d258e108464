using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation
{
    /// <summary>
    /// Validates UPS shipments
    /// </summary>
    public interface IUpsShipmentValidator
    {
        /// <summary>
        /// Validate the given shipments
        /// </summary>
        ValidationResult ValidateShipments(IEnumerable<ShipmentEntity> shipments);

        /// <summary>
        /// Validates the most recent shipments for the specified account
        /// </summary>
        ValidationResult ValidateRecentShipments(IUpsAccountEntity account);

        /// <summary>
        /// Validates the most recent shipments
        /// </summary>
        ValidationResult ValidateRecentShipments();

        /// <summary>
        /// Snoozes validations
        /// </summary>
        void Snooze();
    }
}
