/*
 * Calls FedEx SOAP operations, one method per operation, and each follows the same path. It
 * creates a generated service proxy with a log entry, points its Url at the address from
 * FedExEndpointUrl, makes the call, and disposes the proxy before returning the reply. SOAP faults
 * become FedExSoapCarrierException, and any other exception goes through
 * NetworkErrorClassifier.TranslateWebException. Most methods throw those exceptions;
 * SearchLocations returns them in a Result2, and ProcessShipment stores them in a ServiceResult
 * unless translation yields something other than a FedExException. Shipment processing and
 * deletion are split into a virtual public method and a protected Core method that takes the
 * ShipService.
 */
using System;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Track;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Close;
using Selteza.Shared.Net;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers.Api;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;


namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// FedEx Shipping Web Client that sits on top of the FedEx SOAP API.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class FedExWebServiceClient : IFedExWebServiceClient
    {
        /// <summary>
        /// Used only by GetRates to create its API logger; the other operations build an
        /// ApiLogEntry directly.
        /// </summary>
        private readonly ApiLogFactory logEntryFactory;
        /// <summary>
        /// Supplies the endpoint address that every operation assigns to its proxy before calling
        /// it.
        /// </summary>
        private readonly FedExEndpointUrl endpointFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExWebServiceClient(IShipmentTypeApi apiLogEntryFactory) : this(apiLogEntryFactory, new LoggerFactory())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExWebServiceClient(IShipmentTypeApi apiLogEntryFactory, ApiLogFactory logEntryFactory)
        {
            // The one-argument constructor reaches here with a new LoggerFactory as this factory.
            this.logEntryFactory = logEntryFactory;
            // The IShipmentTypeApi argument is used only to build the endpoint resolver.
            endpointFactory = new FedExEndpointUrl(apiLogEntryFactory);
        }

        /// <summary>
        /// Processes the shipment.
        /// </summary>
        public virtual ServiceResult<Result2<ProcessShipmentReply>> ProcessShipment(ProcessShipmentRequest shipmentRequest)
        {
            // The proxy is created with a fresh FedEx log entry and disposed as soon as the Core
            // method returns or throws.
            using (ShipService shipService = new ShipService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
            {
                return ProcessShipmentCore(shipmentRequest, shipService);
            }
        }

        /// <summary>
        /// Process the shipment using the given ShipService instance
        /// </summary>
        protected ServiceResult<Result2<ProcessShipmentReply>> ProcessShipmentCore(ProcessShipmentRequest shipmentRequest,
            ShipService shipService)
        {
            // Created before the try so that every branch below, success or error, fills the same
            // result object.
            ServiceResult<Result2<ProcessShipmentReply>> result = new ServiceResult<Result2<ProcessShipmentReply>>(string.Empty);

            try
            {
                // Get the FedEx service endpoint
                shipService.Url = endpointFactory.GetEndpointUrl();

                // Declared outside the lambda because RunTimedEvent takes an action; the
                // assignment inside captures the reply while the call is timed as a GetLabel
                // event.
                ProcessShipmentReply reply = null;
                result.RunTimedEvent(TelemetricEventType.GetLabel, () => reply = shipService.processShipment(shipmentRequest));

                // Raw SOAP is logged only in debug runs, and only when the request carries
                // TransactionDetail, whose CustomerTransactionId names the log.
                if (AppContextAccessor.IsDebug)
                {
                    if (shipmentRequest.TransactionDetail != null)
                    {
                        FedExRules.LogFedExRequestResponse(shipmentRequest.TransactionDetail.CustomerTransactionId, string.Empty, shipService.RawSoap);
                    }
                }

                // Return the success
                result.SetValue(ResultFactory.FromSuccess(reply));
            }
            catch (SoapException soapException)
            {
                // A SOAP fault is returned as an error result, not thrown, so callers see it
                // through the ServiceResult.
                result.SetValue(ResultFactory.FromError<ProcessShipmentReply>(new FedExSoapCarrierException(soapException)));
            }
            catch (Exception ex)
            {
                // Non-SOAP failures, including any from the endpoint lookup or the debug logging
                // above, are mapped toward FedExException.
                Exception wrappedException = NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));

                // When the classifier yields a FedExException, it is stored as an error result for
                // the caller to inspect.
                if (wrappedException is FedExException)
                {
                    result.SetValue(ResultFactory.FromError<ProcessShipmentReply>(wrappedException));
                }
                else
                {
                    // Exceptions the classifier does not turn into a FedExException escape to the
                    // caller instead of being stored.
                    throw wrappedException;
                }
            }

            return result;
        }

        /// <summary>
        /// Validates an address to check if it has a later effective date than is offered on the web
        /// </summary>
        public PostalCodeInquiryReply PostalCodeInquiry(PostalCodeInquiryRequest request)
        {
            // Unlike ProcessShipment, this operation and the other single-call operations below
            // throw their failures rather than returning them.
            try
            {
                PostalCodeInquiryReply reply;

                using (PackageMovementInformationService packageMovementInformationService = new PackageMovementInformationService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    packageMovementInformationService.Url = endpointFactory.GetEndpointUrl();
                    reply = packageMovementInformationService.postalCodeInquiry(request);
                }

                // The reply is returned after the using block, so the proxy is already disposed by
                // then.
                return reply;
            }
            catch (SoapException soapException)
            {
                // SOAP faults are rethrown as FedExSoapCarrierException carrying the cleaned FedEx
                // message.
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                // Other failures are translated with FedExException as the target type and thrown.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Registers License and account
        /// </summary>
        public VersionCaptureReply VersionCapture(VersionCaptureRequest request)
        {
            try
            {
                VersionCaptureReply reply;

                // VersionCapture, RegisterWebUser and Subscribe all go through
                // RegistrationService, each with its own short-lived instance.
                using (RegistrationService fedexService = new RegistrationService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.versionCapture(request);
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Gets info on nearby SmartPost hubs
        /// </summary>
        public Result2<SearchLocationsReply> SearchLocations(SearchLocationsRequest request)
        {
            try
            {
                SearchLocationsReply reply;

                // SearchLocations is the only operation here that goes through
                // GlobalShipAddressService.
                using (GlobalShipAddressService fedexService = new GlobalShipAddressService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.searchLocations(request);
                }

                // Success and failure are both returned as a Result2; the catches below return
                // errors instead of throwing.
                return Result2<SearchLocationsReply>.FromSuccess(reply);
            }
            catch (SoapException soapException)
            {
                return Result2<SearchLocationsReply>.FromError(new FedExSoapCarrierException(soapException));
            }
            catch (Exception ex)
            {
                // Translated toward the broader CarrierException rather than FedExException, and
                // returned instead of thrown whatever type comes back.
                Exception wrappedException = NetworkErrorClassifier.TranslateWebException(ex, typeof(CarrierException));
                return Result2<SearchLocationsReply>.FromError(wrappedException);
            }
        }

        /// <summary>
        /// Performs Ground Close on the specified shipment
        /// </summary>
        public GroundCloseReply GroundClose(GroundCloseRequest request)
        {
            try
            {
                GroundCloseReply reply;

                // GroundClose and SmartPostClose both use CloseService and differ only in the
                // operation called.
                using (CloseService fedexService = new CloseService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.groundClose(request);
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Performs SmartPost Close on the specified shipments
        /// </summary>
        public SmartPostCloseReply SmartPostClose(SmartPostCloseRequest request)
        {
            try
            {
                SmartPostCloseReply reply;

                using (CloseService fedexService = new CloseService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.smartPostClose(request);
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Deletes the given FedEx shipment.
        /// </summary>
        public virtual ShipmentReply DeleteShipment(DeleteShipmentRequest deleteRequest)
        {
            // Mirrors ProcessShipment: a fresh proxy is created here and handed to the Core
            // method, which does the work.
            using (ShipService shipService = new ShipService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
            {
                return DeleteShipmentCore(deleteRequest, shipService);
            }
        }

        /// <summary>
        /// Deletes the given FedEx shipment.
        /// </summary>
        protected ShipmentReply DeleteShipmentCore(DeleteShipmentRequest deleteRequest, ShipService shipService)
        {
            // The endpoint lookup sits inside the try, so its failures are translated the same way
            // as call failures.
            try
            {
                // Get the FedEx service endpoint
                shipService.Url = endpointFactory.GetEndpointUrl();

                // Delete the shipment
                return shipService.deleteShipment(deleteRequest);
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                // Unlike ProcessShipmentCore, every translated exception is thrown, whatever its
                // type.
                Exception wrappedException = NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
                throw wrappedException;
            }
        }

        /// <summary>
        /// Register web user
        /// </summary>
        public RegisterWebUserReply RegisterWebUser(RegisterWebUserRequest request)
        {
            try
            {
                RegisterWebUserReply reply;

                using (RegistrationService fedexService = new RegistrationService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.registerWebUser(request);
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Register and account
        /// </summary>
        public SubscriptionReply Subscribe(SubscriptionRequest request)
        {
            try
            {
                SubscriptionReply reply;

                using (RegistrationService fedexService = new RegistrationService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.subscription(request);
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Gets the rate for the shipment represented by the rate request object
        /// </summary>
        public RateReply GetRates(RateRequest request, IShipmentEntity fedexShipment)
        {
            try
            {
                RateReply reply;

                // Only this operation logs through the injected factory, tagging the entry with
                // the GetRates action.
                using (RateService fedexService = new RateService(logEntryFactory.CreateApiLogger(ApiLogSource.FedEx, string.Empty, ApiLogAction.GetRates)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.getRates(request);

                    // fedexShipment is read only in this debug branch; outside debug runs the
                    // argument is not touched.
                    if (AppContextAccessor.IsDebug)
                    {
                        // The log reference is the shipment's FedEx ReferencePO when set. With an
                        // empty or null PO a new GUID string is used, so each such call logs under
                        // a distinct name.
                        string referenceId = !string.IsNullOrEmpty(fedexShipment.FedEx.ReferencePO)
                            ? fedexShipment.FedEx.ReferencePO
                            : Guid.NewGuid().ToString();
                        try
                        {
                            // Runs inside the using block so that the proxy's RawSoap is read
                            // before disposal.
                            FedExRules.LogFedExRequestResponse(referenceId, string.Empty,
                                fedexService.RawSoap);
                        }
                        catch (Exception)
                        {
                            // Logging failures must not fail the rate request.
                        }
                    }
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Determine the status of the given tracking number
        /// </summary>
        public TrackReply Track(TrackRequest request)
        {
            try
            {
                TrackReply reply;

                // Track uses TrackService and follows the same throw-on-failure pattern as the
                // registration and close calls.
                using (TrackService fedexService = new TrackService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.track(request);
                }

                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }

        /// <summary>
        /// Upload images to FedEx before a shipment is processed.
        /// </summary>
        public UploadImagesReply UploadImages(UploadImagesRequest request)
        {
            try
            {
                UploadImagesReply reply;
                // UploadImages follows the same throw-on-failure pattern, with
                // UploadDocumentService as its proxy.
                using (UploadDocumentService fedexService = new UploadDocumentService(new ApiLogEntry(ApiLogSource.FedEx, string.Empty)))
                {
                    fedexService.Url = endpointFactory.GetEndpointUrl();
                    reply = fedexService.uploadImages(request);
                }
                return reply;
            }
            catch (SoapException soapException)
            {
                throw new FedExSoapCarrierException(soapException);
            }
            catch (Exception ex)
            {
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(FedExException));
            }
        }
    }
}
