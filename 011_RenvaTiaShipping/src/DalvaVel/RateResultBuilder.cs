using System.Collections.Generic;
using System.Linq;
using System.Text;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel
{
    /// <summary>
    /// Builds rate results from DalvaVel rate responses.
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, Service = typeof(IRateResponseConverter))]
    public class RateResultBuilder : IRateResponseConverter
    {
        /// <summary>
        /// Create a rates result based on the given response from DalvaVel. Rate results
        /// are what clients use to display rate information based on a wide array of details
        /// about the shipment being rated.
        /// </summary>
        /// <param name="response">Raw rates result from DalvaVel.</param>
        /// <param name="shipmentTypeCode">Shipment type that the given shipment is using.</param>
        /// <param name="enabledServiceTypes">Only rates that are for these services types will be included in the results.</param>
        public virtual Editing.Rating.RateResult ConvertRates(RateResponse response,
            ShipmentTypeCode shipmentTypeCode,
            IEnumerable<string> enabledServiceTypes)
        {
            List<RateItem> options = new List<RateItem>();

            foreach (Rate rate in response.Rates)
            {
                if (enabledServiceTypes.Contains(rate.ServiceCode))
                {
                    RateItem option = CreateRateOption(rate, shipmentTypeCode);

                    if (option != null)
                    {
                        options.Add(option);
                    }
                }
            }

            Editing.Rating.RateResult rateResult = new Editing.Rating.RateResult(options);
            UpdateRateErrors(rateResult, response, shipmentTypeCode);

            return rateResult;
        }

        /// <summary>
        /// Gets the key used to compare rates, based on the shipment type
        /// </summary>
        protected virtual object GetRateKey(ShipmentTypeCode shipmentTypeCode, Rate rate)
        {
            return rate.ServiceCode;
        }

        /// <summary>
        /// Create a selection option based on an individual shipping rate from DalvaVel.
        /// </summary>
        /// <param name="rate">Raw rate information from DalvaVel.</param>
        /// <param name="shipmentTypeCode">The type of shipment the rate is for.</param>
        protected virtual RateItem CreateRateOption(Rate rate,
            ShipmentTypeCode shipmentTypeCode)
        {
            // Create a representation of the shipment rate's cost.
            double totalAmount = rate.TotalAmount();
            int? deliveryDays = rate.DeliveryDays;
            string deliveryDaysString = deliveryDays.ToString();

            if (!string.IsNullOrWhiteSpace(rate.CarrierDeliveryDays))
            {
                deliveryDaysString += $" ({rate.CarrierDeliveryDays})";
            }

            // Create a key value for this shipping rate.
            object uniqueness = GetRateKey(shipmentTypeCode, rate);
            if (uniqueness == null)
            {
                return null;
            }

            // Create a rate item for this rate.
            var option = new RateItem(rate.ServiceType, deliveryDaysString, (decimal) totalAmount, uniqueness)
            {
                ServiceDescription = rate.CarrierNickname,
                ExpectedDeliveryDate = rate.EstimatedDeliveryDate,
                ShipmentType = shipmentTypeCode,
                ShipmentTypeName = EnumDescriptions.GetApiValue(shipmentTypeCode),
                DeliveryDays = rate.DeliveryDays,
                Tags = new List<string>()
            };

            return option;
        }

        /// <summary>
        /// Appends additional information to the rate result based on the given rate response
        /// information. If there were errors anywhere, then add that information to the rate
        /// result to be displayed to the user.
        /// </summary>
        private static void UpdateRateErrors(Editing.Rating.RateResult rateResult,
            RateResponse rateResponse,
            ShipmentTypeCode shipmentTypeCode)
        {
            StringBuilder sb = new();

            if (rateResponse.InvalidRates.Any())
            {
                rateResponse.InvalidRates
                    .SelectMany(ir => ir.ErrorMessages)
                    .Distinct()
                    .ForEach(x => sb.AppendLine(x));
            }

            if (rateResponse.Errors.Any())
            {
                rateResponse.Errors
                    .Select(e => e.Message)
                    .Distinct()
                    .ForEach(x => sb.AppendLine(x));
            }

            if (sb.Length > 0)
            {
                rateResult.AddFootnoteFactory(new RateErrorFailure(shipmentTypeCode, sb.ToString()));
            }
        }
    }
}
