/*
 * Sends one international FedEx shipment to FIMS and wraps the reply as a one-item shipment
 * result. ProcessShipment reads shipping settings from the environment, checks the shipment and
 * then the FIMS credentials, has the writer save the shipment, and uploads a request carrying the
 * shipment and credentials through the web client. Any exception raised along the way is logged
 * and turned into a carrier-specific exception by CreateCarrierException before being rethrown.
 * Rating returns no rates. Tracking builds a lookup URL from the first package's tracking number,
 * using the format held in the FedEx credentials.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Tracking;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Fims
{
    /// <summary>
    /// FedEx FIMS shipping client
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, Service = typeof(IFedExShippingClerk))]
    public class FedExFimsCarrier : IFedExShippingClerk, IFedExShipRequester, ICarrierApi
    {
        /// <summary>
        /// Saves the shipment before upload and is also handed to each FimsShipmentResult, so the
        /// same writer serves both steps.
        /// </summary>
        readonly IFimsWriter fimsWriter;
        readonly FedExEnvironment environment;
        readonly ILog log;
        readonly FimsClientBase webClient;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExFimsCarrier(
            FimsClientBase webClient,
            IFimsWriter fimsWriter,
            FedExEnvironment environment,
            Func<Type, ILog> logFactory)
        {
            this.webClient = webClient;
            this.environment = environment;

            // The logger is created for the runtime type, so a subclass logs under its own name.
            log = logFactory(GetType());
            this.fimsWriter = fimsWriter;
        }

        /// <summary>
        /// Upload the shipment to FIMS
        /// </summary>
        public ServiceResult<Result2<IEnumerable<FedExShipmentResult>>> ProcessShipment(ShipmentEntity shipment)
        {
            try
            {
                // Settings are read once per call and supply the FIMS username and password used
                // below.
                ShippingSettingsEntity settings = environment.GetShippingSettings();
                EnsureValidShipment(shipment);

                // Return shipments are rejected after the general checks pass and before the
                // credentials are checked.
                if (shipment.ReturnShipment)
                {
                    throw new FedExException("");
                }

                EnsureValidSettings(settings);
                // The shipment is saved before the request is built and uploaded, so it is stored
                // even if the upload throws.
                fimsWriter.SaveShipment(shipment);

                FimsShipmentRequest request = new FimsShipmentRequest(shipment, settings.FedExFimsUsername, settings.FedExFimsPassword);
                ServiceResult<FimsResponse> uploadResult = webClient.Upload(request);

                // The list always holds exactly one result. It is built as a success whatever
                // messages the upload returned; those messages are copied onto the outer response
                // instead.
                Result2<IEnumerable<FedExShipmentResult>> fimsShipments = ResultFactory.FromSuccess<IEnumerable<FedExShipmentResult>>(
                    new[] { new FimsShipmentResult(shipment, uploadResult.Value, fimsWriter) }.AsEnumerable());

                ServiceResult<Result2<IEnumerable<FedExShipmentResult>>> response = new ServiceResult<Result2<IEnumerable<FedExShipmentResult>>>("");
                // Upload messages are carried onto the returned ServiceResult so callers see them
                // alongside the value.
                uploadResult.CopyMessagesTo(response);
                response.Value = fimsShipments;

                return response;
            }
            catch (Exception ex)
            {
                // Every exception in the try block, including the validation failures thrown
                // above, passes through this translation before leaving the method.
                throw CreateCarrierException(ex);
            }
        }

        /// <summary>
        /// Ensures that the shipment can be processed, and throws an exception if it cannot
        /// </summary>
        private static void EnsureValidShipment(ShipmentEntity shipment)
        {
            // Only services that FedExServiceRules accepts as FIMS services may go through this
            // path.
            if (!FedExServiceRules.IsFimsService((FedExServiceType) shipment.FedEx.Service))
            {
                throw new FedExException("");
            }

            // FIMS is used here only for destinations outside the US, so a US country code is
            // refused.
            if (shipment.ShipCountryCode == "US")
            {
                throw new FedExException("");
            }

            // A null collection and an empty one are both refused, so at least one customs item is
            // required.
            if (shipment.CustomsItems == null || !shipment.CustomsItems.Any())
            {
                throw new FedExException("");
            }

            // A null package list or one with two or more packages is refused. A list with zero
            // packages passes this check.
            if (shipment.FedEx.Packages == null || shipment.FedEx.Packages.Count > 1)
            {
                throw new FedExException("");
            }
        }

        /// <summary>
        /// Ensures the shipping settings hold FIMS credentials
        /// </summary>
        private static void EnsureValidSettings(ShippingSettingsEntity settings)
        {
            // Whitespace-only values count as missing, so "  " fails the same way as null or
            // empty.
            if (string.IsNullOrWhiteSpace(settings.FedExFimsUsername))
            {
                throw new FedExException("");
            }

            if (string.IsNullOrWhiteSpace(settings.FedExFimsPassword))
            {
                throw new FedExException("");
            }
        }

        /// <summary>
        /// Creates the carrier exception.
        /// </summary>
        private Exception CreateCarrierException(Exception exception)
        {
            // SoapException is checked first and wrapped in its own carrier exception type.
            if (exception is SoapException)
            {
                log.Error(exception.Message);
                return new FedExSoapCarrierException(exception as SoapException);
            }
            if (exception is CarrierException)
            {
                var carrierException = (CarrierException) exception;
                log.Error(carrierException.Message);
                var message = string.Format("", carrierException.Message);

                if (!message.EndsWith(""))
                {
                    message = string.Format("", message);
                }

                // The original carrier exception is kept as the inner exception of the new
                // FedExException.
                return new FedExException(message, carrierException);
            }

            log.Error(exception.Message);
            // Anything that is neither a SOAP nor a carrier exception is handed to the shared HTTP
            // helper, which produces a FedExException-typed error.
            return HttpExceptionHelper.TranslateWebException(exception, typeof(FedExException));
        }

        /// <summary>
        /// Update the shipment details
        /// </summary>
        public void UpdateShipmentDetails(ShipmentEntity shipment)
        {

        }

        /// <summary>
        /// Gets the list of available services
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment, IApiLogEntry apiLogEntry)
        {
            // FIMS offers no rating here, so callers always receive an empty rate list.
            return new RateResult(Enumerable.Empty<RateItem>());
        }

        /// <summary>
        /// Gets the corresponding tracking url for this carrier's shipment
        /// </summary>
        public TrackingResult GetTrackingResult(ShipmentEntity shipment)
        {
            TrackingResult trackResult = new TrackingResult();

            string trackingDetailsUrlFormat = new FedExCredentials(environment).TrackingUrlFormat;
            // The first package's tracking number is placed into the credentials' tracking URL
            // format. That URL is then formatted again into the final lookup URL.
            string carrierUrl = string.Format(trackingDetailsUrlFormat, shipment.FedEx.Packages[0].TrackingNumber);

            string url = string.Format("", carrierUrl);
            trackResult.LookupUrl = url;

            return trackResult;
        }

        /// <summary>
        /// Save the given entity
        /// </summary>
        public Task SaveEntityAsync(EntityBase2 entity) => Task.CompletedTask;
    }

    /// <summary>
    /// Request to upload a shipment to FIMS
    /// </summary>
    public class FimsShipmentRequest : IFimsShipmentRequest
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FimsShipmentRequest(ShipmentEntity fedExShipmentEntity, string fimsuser, string fimspassword)
        {
            Shipment = fedExShipmentEntity;
            Username = fimsuser;
            Password = fimspassword;
        }

        /// <summary>
        /// The shipment to upload
        /// </summary>
        public ShipmentEntity Shipment { get; private set; }

        /// <summary>
        /// Username for FIMS web request
        /// </summary>
        public string Username { get; private set; }

        /// <summary>
        /// Password for FIMS web request
        /// </summary>
        public string Password { get; private set; }
    }
}
