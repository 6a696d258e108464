/*
 * Fills in the SmartPost part of a FedEx ship request, but only for shipments whose FedEx service
 * is SmartPost, per CanProcessPackage. PrepareProcessRequest first makes sure the request has a
 * RequestedShipment, then builds a fresh SmartPostShipmentDetail through a chain of steps: hub id,
 * indicia, ancillary endorsement, then customer manifest. The hub, indicia and endorsement steps
 * can return a CarrierException error. The final Map is the only step that writes the finished
 * detail onto the request. Settings must also implement IAccountRepository of FedEx accounts,
 * because PrepareProcessRequest casts it to that to find the shipment's account.
 */
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Request manipulator for SmartPost
    /// </summary>
    public class SmartPostManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExEnvironment settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public SmartPostManipulator(FedExEnvironment settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Is applicable?
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int carrierSpecificProcessingIndex) =>
            shipment.FedEx.Service == (int) FedExServiceType.SmartPost;

        /// <summary>
        /// Fill in the data
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int carrierSpecificProcessingIndex)
        {
            IFedExShipmentEntity shipmentEntity = shipment.FedEx;
            // The cast throws InvalidCastException if settings does not implement the repository
            // interface. The account is fetched before the chain, even though only the hub step
            // uses it.
            IFedExAccountEntity accountEntity = ((IAccountRepository<IFedExAccountEntity>) settings).GetAccountForShipment(shipment);
            // This runs before any step that can fail, so an error result still leaves the request
            // with a RequestedShipment and whatever package line items were created.
            RequestedShipment requestedShipment = EnsureRequestedShipmentExists(request);

            // each step gives an OperationResult, mapped back to the value
            return ResultFactory.FromSuccess(new SmartPostShipmentDetail())
                .Bind(x => SetSmartPostHubId(shipmentEntity, accountEntity, x).Map(() => x))
                .Bind(x => SetRequestedShipmentIndiciaType(shipmentEntity, x).Map(() => x))
                .Bind(x => SetRequestedShipmentAncillaryEndorsement(shipmentEntity, x).Map(() => x))
                .Do(x => SetRequestedShipmentCustomerManifest(shipmentEntity, x))
                .Map(x =>
                {
                    // Removes any insured value already on the request; InsuredValueManipulator
                    // never adds one for SmartPost, since its CanProcessPackage returns false for
                    // that service.
                    requestedShipment.TotalInsuredValue = null;
                    // The whole detail object replaces any earlier SmartPostDetail, so fields not
                    // set by the steps stay at their defaults.
                    requestedShipment.SmartPostDetail = x;
                    return request;
                });
        }

        /// <summary>
        /// Sets the Smart Post hub id.
        /// </summary>
        private static OperationResult SetSmartPostHubId(IFedExShipmentEntity shipmentEntity, IFedExAccountEntity accountEntity, SmartPostShipmentDetail requestedShipment)
        {
            var hubId = FedExRules.ResolveSmartPostHub(
               shipmentEntity.SmartPostHubID, accountEntity);

            // A null, empty or whitespace-only hub from ResolveSmartPostHub becomes an error, and
            // HubId is left unset.
            if (string.IsNullOrWhiteSpace(hubId))
            {
                return OperationResult.FromError(new CarrierException("The Smart Post hub id is not set"));
            }

            requestedShipment.HubId = hubId;
            return OperationResult.FromSuccess();
        }

        /// <summary>
        /// Set the Smart Post indicia type
        /// </summary>
        private static OperationResult SetRequestedShipmentIndiciaType(IFedExShipmentEntity shipment, SmartPostShipmentDetail requestedShipment) =>
            GetSmartPostIndicaTypeFromFedExType((FedExSmartPostIndicia) shipment.SmartPostIndicia)
                .Do(indicia =>
                {
                    requestedShipment.Indicia = indicia;
                    // Indicia is an enum value, so the paired Specified flag is what marks it as
                    // present in the request.
                    requestedShipment.IndiciaSpecified = true;
                });

        /// <summary>
        /// Set the Smart Post Ancillary Endorsement
        /// </summary>
        private static OperationResult SetRequestedShipmentAncillaryEndorsement(IFedExShipmentEntity shipment, SmartPostShipmentDetail requestedShipment) =>
            GetSmartPostEndorsementFromFedExType((FedExSmartPostEndorsement) shipment.SmartPostEndorsement)
                .Map(x => { if (x.HasValue) requestedShipment.AncillaryEndorsement = x.Value; return x.HasValue; })
                .Do(x => requestedShipment.AncillaryEndorsementSpecified = x);

        /// <summary>
        /// Sets the Smart Post customer manifest id
        /// </summary>
        private static void SetRequestedShipmentCustomerManifest(IFedExShipmentEntity shipment, SmartPostShipmentDetail requestedShipment)
        {
            // A blank template is skipped without calling the token processor, so
            // CustomerManifestId stays null.
            if (!string.IsNullOrWhiteSpace(shipment.SmartPostCustomerManifest))
            {
                // Tokens in the stored template are expanded in the context of this shipment's id.
                var customerManifestId = TokenProcessor2.ProcessTokens(
                    shipment.SmartPostCustomerManifest, shipment.ShipmentID, true);

                // If the expanded text is blank, no manifest id is sent, rather than an empty
                // string.
                if (!string.IsNullOrWhiteSpace(customerManifestId))
                {
                    requestedShipment.CustomerManifestId = customerManifestId;
                }
            }
        }

        /// <summary>
        /// Ensures the requested shipment and its package line items exist.
        /// </summary>
        private static RequestedShipment EnsureRequestedShipmentExists(ProcessShipmentRequest request)
        {
            // GetOrCreate keeps an existing RequestedShipment, so fields set earlier by other
            // builders are not lost.
            RequestedShipment requestedShipment = request.GetOrCreate(x => x.RequestedShipment);
            // The return value is discarded; the call is made only for its effect on
            // RequestedPackageLineItems.
            requestedShipment.FirstOrCreate(x => x.RequestedPackageLineItems);
            return requestedShipment;
        }

        /// <summary>
        /// Gets the Smart Post indicia type from fedex for the given indicia
        /// </summary>
        private static Result2<SmartPostIndiciaType> GetSmartPostIndicaTypeFromFedExType(FedExSmartPostIndicia indicia)
        {
            // The stored integer is cast to FedExSmartPostIndicia without a range check. Any value
            // outside these five cases, including an undefined number, reaches the default branch
            // and returns an error naming it.
            switch (indicia)
            {
                case FedExSmartPostIndicia.ParcelSelect:
                    return Result2<SmartPostIndiciaType>.FromSuccess(SmartPostIndiciaType.PARCEL_SELECT);
                case FedExSmartPostIndicia.MediaMail:
                    return Result2<SmartPostIndiciaType>.FromSuccess(SmartPostIndiciaType.MEDIA_MAIL);
                case FedExSmartPostIndicia.BoundPrintedMatter:
                    return Result2<SmartPostIndiciaType>.FromSuccess(SmartPostIndiciaType.PRESORTED_BOUND_PRINTED_MATTER);
                case FedExSmartPostIndicia.PresortedStandard:
                    return Result2<SmartPostIndiciaType>.FromSuccess(SmartPostIndiciaType.PRESORTED_STANDARD);
                case FedExSmartPostIndicia.ParcelReturn:
                    return Result2<SmartPostIndiciaType>.FromSuccess(SmartPostIndiciaType.PARCEL_RETURN);
                default:
                    return Result2<SmartPostIndiciaType>.FromError(new CarrierException("Unhandled FedEx SmartPost indicia type of " + indicia));
            }
        }

        /// <summary>
        /// Gets the Smart Post endorsement type from fedex for the given endorsement
        /// </summary>
        private static Result2<SmartPostAncillaryEndorsementType?> GetSmartPostEndorsementFromFedExType(FedExSmartPostEndorsement endorsement)
        {
            // Unlike the indicia mapping, None is a valid choice here and returns a successful
            // null rather than an error. Only values outside these six cases return an error.
            switch (endorsement)
            {
                case FedExSmartPostEndorsement.AddressCorrectionService:
                    return Result2<SmartPostAncillaryEndorsementType?>.FromSuccess(SmartPostAncillaryEndorsementType.ADDRESS_CORRECTION);
                case FedExSmartPostEndorsement.CarrierLeaveIfNoResponse:
                    return Result2<SmartPostAncillaryEndorsementType?>.FromSuccess(SmartPostAncillaryEndorsementType.CARRIER_LEAVE_IF_NO_RESPONSE);
                case FedExSmartPostEndorsement.ChangeServiceRequested:
                    return Result2<SmartPostAncillaryEndorsementType?>.FromSuccess(SmartPostAncillaryEndorsementType.CHANGE_SERVICE);
                case FedExSmartPostEndorsement.ForwardingServiceRequested:
                    return Result2<SmartPostAncillaryEndorsementType?>.FromSuccess(SmartPostAncillaryEndorsementType.FORWARDING_SERVICE);
                case FedExSmartPostEndorsement.ReturnService:
                    return Result2<SmartPostAncillaryEndorsementType?>.FromSuccess(SmartPostAncillaryEndorsementType.RETURN_SERVICE);
                case FedExSmartPostEndorsement.None:
                    return ResultFactory.FromSuccess<SmartPostAncillaryEndorsementType?>(null);
                default:
                    return Result2<SmartPostAncillaryEndorsementType?>.FromError(
                        new CarrierException("Unhandled FedEx SmartPost endorsement type of " + endorsement));
            }
        }
    }
}
