/*
 * Produces a rate result for a shipment, wrapped as a success or an error. GetRates picks the
 * shipment-type object by the shipment's type code and passes it to GetRatesForShipmentType. That
 * method turns away processed shipments and types without a carrier account. Otherwise it rates a
 * deep-fetched copy of the shipment, after applying store changes and filling in residential
 * status when needed. The three caught exception types become an empty result with an error
 * footnote.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Autofac.Features.Indexed;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Stores;
using RenvaTia.Core.Shipping.DalvaVel;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Gets rates for shipments
    /// </summary>
    public class ShipmentRateService : RateServiceBase
    {
        /// <summary>
        /// Shared error text, also used as the prefix of the "not set up" message.
        /// </summary>
        private const string ErrorMessage = "RenvaTia could not get rates for this shipment";
        private readonly RatingExecutor ratingExecutor;
        /// <summary>
        /// Keyed by shipment type code; its object supplies the carrier-account check, Reset and
        /// the residential requirement, while rateGroupFactory supplies the GetRates delegate that
        /// the executor runs.
        /// </summary>
        private readonly IIndex<ShipmentTypeCode, CarrierShipmentType> shipmentTypeRequestFactory;
        private readonly IIndex<ShipmentTypeCode, CarrierRatingBase> rateGroupFactory;
        private readonly IStoreManager storeManager;
        private readonly CarrierAccountResolver carrierAccountResolver;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentRateService(
            IIndex<ShipmentTypeCode, CarrierShipmentType> shipmentTypeRequestFactory,
            IIndex<ShipmentTypeCode, CarrierRatingBase> rateGroupFactory,
            RatingExecutor ratingExecutor,
            IStoreManager storeManager,
            CarrierAccountResolver carrierAccountResolver)
        {
            this.shipmentTypeRequestFactory = shipmentTypeRequestFactory;
            this.rateGroupFactory = rateGroupFactory;
            this.ratingExecutor = ratingExecutor;
            this.storeManager = storeManager;
            this.carrierAccountResolver = carrierAccountResolver;
        }

        /// <summary>
        /// Get rates for the specified shipment
        /// </summary>
        public Result2<RateResult> GetRates(ShipmentEntity shipment) => GetRatesForShipmentType(shipment, shipmentTypeRequestFactory[shipment.ShipmentTypeCode]);

        /// <summary>
        /// Get rates for the specified shipment
        /// </summary>
        [SuppressMessage("SonarLint", "S2583:Condition expressions should not be constant", Justification = "S2589 does not take exception type into account.")]
        public Result2<RateResult> GetRatesForShipmentType(ShipmentEntity shipment, CarrierShipmentType rateRequestFactory)
        {
            RateResult rateGroupResult;

            // A processed shipment gets an error result with an empty rate set and no footnote.
            if (shipment.Processed)
            {
                return ResultFactory.FromError("Rates are not available for a processed shipment", new RateResult(Enumerable.Empty<RateItem>()));
            }

            if (!rateRequestFactory.HasCarrierAccount)
            {
                // For a type name "X" this gives "RenvaTia could not get rates for this shipment X
                // is not set up."
                string msgFail = ErrorMessage + " " + rateRequestFactory.ShipmentTypeName + " is not set up.";

                RateResult emptyRateGroup = new RateResult(Enumerable.Empty<RateItem>());
                emptyRateGroup.AddFootnoteFactory(new RateWarning("RenvaTia"));

                return ResultFactory.FromError(msgFail, emptyRateGroup);
            }

            // Reset runs on the original before the copy is taken, so the copy carries whatever
            // Reset changed.
            rateRequestFactory.Reset(shipment);

            // Store changes and the residential result are written only to this copy; of its
            // state, only BestRateEvents is copied back to the original.
            ShipmentEntity detachedShipment = EntityExtensions.DeepFetchEntity(shipment);

            storeManager.CheckForChanges(detachedShipment).ApplyTo(detachedShipment);

            // This local hides the field of the same name and is looked up by the original
            // shipment's type code.
            CarrierRatingBase rateGroupFactory = this.rateGroupFactory[shipment.ShipmentTypeCode];

            try
            {
                if (rateRequestFactory.RequiresResidentialStatus(detachedShipment))
                {
                    detachedShipment.ResidentialResult = ResidentialDetector.DetermineResidentialStatus(detachedShipment);
                }

                rateGroupResult = ratingExecutor.Execute<ShippingException>(detachedShipment, rateGroupFactory.GetRates);

                // Set back the events detected while checking for changes
                shipment.BestRateEvents |= detachedShipment.BestRateEvents;

                // Returns are enabled for every rate when the shipment is a return or includes
                // one.
                rateGroupResult.SetReturnsEnabledForAllRates(shipment.ReturnShipment || shipment.IncludeReturn);
            }
            catch (Exception ex) when (ex is ShippingException || ex is ORMEntityOutOfSyncException || ex is DalvaVelException)
            {
                // Only these three exception types are caught here; any other propagates to the
                // caller.
                return ToFailureResult(shipment, ex);
            }

            // A RateCollection result is reported as an error with ErrorMessage, though its rates
            // are still passed along.
            return rateGroupResult is RateCollection ? ResultFactory.FromError(ErrorMessage, rateGroupResult) : ResultFactory.FromSuccess(rateGroupResult);
        }

        /// <summary>
        /// Something bad happened; provide a blank rate set with an error message
        /// </summary>
        private static Result2<RateResult> ToFailureResult(ShipmentEntity shipment, Exception ex)
        {
            RateResult emptyRateGroup = new RateResult(Enumerable.Empty<RateItem>());
            // The footnote carries the shipment type code and the exception that ended rating.
            emptyRateGroup.AddFootnoteFactory(new RateErrorFailure(shipment.ShipmentTypeCode, ex));

            return ResultFactory.FromError(ErrorMessage, emptyRateGroup);
        }
    }
}
