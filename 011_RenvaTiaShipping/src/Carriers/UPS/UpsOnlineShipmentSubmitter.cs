/*
 * Validates a UPS shipment and asks the label client for that shipment to create its label. The
 * base checks run first and may throw or reset unsupported options. Then the shipment-specific
 * validator runs, and the shipment is normalized. UPS API and carrier errors are rethrown as
 * ShippingException, with the original kept as the inner exception, and some API error texts are
 * swapped for another message.
 */
using System;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.Ups;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// Validates UPS shipments and creates their labels with the UPS online service
    /// </summary>
    public class UpsOnlineShipmentSubmitter : UpsShipmentValidator
    {
        private readonly UpsValidatorFactory validatorFactory;
        private readonly UpsLabelClientFactory labelClientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOnlineShipmentSubmitter(
            UpsValidatorFactory validatorFactory,
            UpsLabelClientFactory labelClientFactory,
            IIndex<ShipmentTypeCode, ShippingApiBase> shippingApis) : base(labelClientFactory, shippingApis)
        {
            this.validatorFactory = validatorFactory;
            this.labelClientFactory = labelClientFactory;
        }

        /// <summary>
        /// Validate the shipment and create its label
        /// </summary>
        public override Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            try
            {
                // The returned task is discarded. Only the checks and resets matter here, and
                // since the base throws synchronously, its CarrierException reaches the catch
                // below.
                base.ProcessShipmentAsync(shipment);

                OperationResult validationResult = validatorFactory.Create(shipment).Validate(shipment);
                // A failed validation stops the process before normalization or any label request.
                if (validationResult.IsFailure())
                {
                    throw new ShippingException(validationResult.GetMessage());
                }

                // Normalization runs only on shipments that passed every check, just before the
                // label request.
                UpsShipmentNormalizer.Normalize(shipment);

                // Only exceptions thrown before this call hands back its task reach the catch
                // blocks; a task that faults later goes to the caller unchanged.
                return labelClientFactory.Create(shipment).CreateLabel(shipment);
            }
            catch (UpsApiException ex)
            {
                // By default the API's own message is kept; the checks below may replace it.
                string message = ex.Message;

                if (ex.GetErrorCode() == "" && shipment.ReturnShipment &&
                    !string.IsNullOrEmpty(ex.GetErrorDetail()) &&
                    string.Equals(ex.GetErrorDetail(), "", StringComparison.OrdinalIgnoreCase))
                {
                    message = "";
                }

                if (ex.GetErrorCode() == "")
                {
                    if (shipment.ShipCountryCode == "" || shipment.OriginCountryCode == "")
                    {
                        if (!string.IsNullOrEmpty(ex.GetErrorDetail()) &&
                            string.Equals(ex.GetErrorDetail(), "", StringComparison.OrdinalIgnoreCase))
                        {
                            message = "";
                        }
                    }
                }

                throw new ShippingException(message, ex);
            }
            catch (CarrierException ex)
            {
                // This covers the SurePost carrier-insurance rejection from the base class, among
                // other carrier errors.
                throw new ShippingException(ex.Message, ex);
            }
        }
    }
}
