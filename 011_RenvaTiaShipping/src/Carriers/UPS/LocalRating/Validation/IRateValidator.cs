using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation;

/// <summary>
/// Validates rates
/// </summary>
public interface IRateValidator
{
    /// <summary>
    /// Validate the rates
    /// </summary>
    ValidationResult ValidateRates(IEnumerable<ValidationItem> items, IEnumerable<ShipmentEntity> shipments, Action callback);

    /// <summary>
    /// Validate the shipments
    /// </summary>
    ValidationResult ValidateShipments(IEnumerable<ValidationItem> items, IEnumerable<ShipmentEntity> shipments);
}
