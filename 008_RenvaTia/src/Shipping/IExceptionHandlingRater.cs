using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Provides convenience methods for method bodies that need to do ratings.
    /// </summary>
    public interface IExceptionHandlingRater
    {
        /// <summary>
        /// Gets the rating for the shipment, and will create a new one with the passed in factory method in case of any exceptions.
        /// </summary>
        RateResult GetRateWithExceptionHandling<T>(ShipmentEntity shipment, Func<ShipmentEntity, RateResult> entryFactory) where T : Exception;
    }
}
