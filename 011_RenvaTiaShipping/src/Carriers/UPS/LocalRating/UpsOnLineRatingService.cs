/*
 * Fetches UPS local rates for a shipment from the injected rating data source, then either logs
 * and sorts the returned lines or logs the failure and returns an error. GetRates drives the flow.
 * On success it materializes the lines once, writes them to the log with the order and shipment
 * IDs, and orders them by total charge. All log writes go through the single ApiLogEntry created
 * in the constructor, so one instance shares it across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// Wrapper for Ups Local Rating
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class UpsOnLineRatingService : IUpsLocalRatingClient
    {
        private readonly ApiLogEntry apiLogEntry;
        private readonly ILocalRatingData upsLocalRatingProcessor;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOnLineRatingService(ILocalRatingData upsLocalRatingProcessor, Func<ApiLogSource, string, ApiLogEntry> apiLogEntryFactory)
        {
            this.upsLocalRatingProcessor = upsLocalRatingProcessor;
            // The log entry is built once here, so every GetRates call on this instance writes
            // through the same entry.
            apiLogEntry = apiLogEntryFactory(ApiLogSource.UpsLocalRating, "UPS_LocalRating");
        }

        /// <summary>
        /// Get rates and sort them
        /// </summary>
        public Result2<List<UpsOltRateResult>> GetRates(ShipmentEntity shipment)
        {
            Result2<IEnumerable<IRateDetailLine>> data = upsLocalRatingProcessor.GetShipmentRates(shipment);
            Result2<List<UpsOltRateResult>> result;
            if (data.Success)
            {
                // ToList enumerates the source once, so logging and sorting read the same lines
                // instead of re-running a deferred query.
                IEnumerable<IRateDetailLine> data1 = data.Value.ToList();
                Log(data1, shipment);
                result = SortAndFilter(data1);
            }
            else
            {
                LogFailure(data.Failure);
                // On failure the caller still gets a non-null, empty list alongside the error.
                result = ResultFactory.FromError(data.Failure, new List<UpsOltRateResult>());
            }
            return result;
        }

        /// <summary>
        /// Sort the rates by total charge
        /// </summary>
        private static Result2<List<UpsOltRateResult>> SortAndFilter(IEnumerable<IRateDetailLine> rates)
        {
            // Every line must actually be an UpsOltRateResult, or Cast throws while the list is
            // built. OrderBy is ascending and stable, so charges 12.5, 8, 8 come back as 8, 8,
            // 12.5, with equal charges kept in source order.
            return ResultFactory.FromSuccess(
                rates.Cast<UpsOltRateResult>()
                    .OrderBy(r => r.TotalCharge)
                    .ToList());
        }

        /// <summary>
        /// Log the local rate request data
        /// </summary>
        private void Log(IEnumerable<IRateDetailLine> rates, ShipmentEntity shipment)
        {
            var builder = new StringBuilder();
            // Requires shipment.Order to be set. The blank line after ShipmentID separates the
            // header from the per-rate entries.
            builder.AppendLine($"OrderID: {shipment.Order.OrderID}");
            builder.AppendLine($"ShipmentID: {shipment.ShipmentID}{Environment.NewLine}");
            EnumerableExtensions.ForEach(rates, r => r.AppendToLog(builder));
            apiLogEntry.LogRequest(builder.ToString(), "log");
        }

        /// <summary>
        /// Log failure message
        /// </summary>
        private void LogFailure(string errorMessage)
        {
            string logDescription = "Failure: " + errorMessage;
            apiLogEntry.LogRequest(logDescription, "log");
        }
    }
}
