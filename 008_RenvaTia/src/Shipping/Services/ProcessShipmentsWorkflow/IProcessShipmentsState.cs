using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// Result from processing shipments
    /// </summary>
    public interface IProcessShipmentsState
    {
        /// <summary>
        /// Gets or sets the rating validation result.
        /// </summary>
        ValidationResult RatingValidation { get; set; }

        /// <summary>
        /// Gets the warnings.
        /// </summary>
        IList<string> Warnings { get; }

        /// <summary>
        /// Gets the errors.
        /// </summary>
        IList<string> Errors { get; }

        /// <summary>
        /// Gets the postal settings.
        /// </summary>
        PostalConfiguration PostalSettings { get; }

        /// <summary>
        /// Gets the USPS settings.
        /// </summary>
        UspsConfiguration UspsSettings { get; }

        /// <summary>
        /// Gets a value indicating whether rating is complete.
        /// </summary>
        bool IsRatingComplete { get; }

        /// <summary>
        /// Gets the shipments.
        /// </summary>
        IList<ShipmentEntity> Shipments { get; }
    }
}
