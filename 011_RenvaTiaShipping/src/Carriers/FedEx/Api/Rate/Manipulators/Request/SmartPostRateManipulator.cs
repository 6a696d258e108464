/*
 * Turns a FedEx rate request into a SmartPost request when SmartPost rates are asked for and the
 * shipment has a SmartPost hub. It resolves the hub from the shipment's hub ID and its account,
 * and maps the stored indicia and endorsement codes to the web service enums. It also forces the
 * service type to SMART_POST and zeroes the insured amount on the shipment total and on each
 * package line item. EnsureWebServiceObjectsAreInitialized has to run before the rest, since later
 * steps read RequestedPackageLineItems and TotalInsuredValue directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Extensions;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Applies SmartPost settings to the rate request
    /// </summary>
    public class SmartPostRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Used only to find the shipment's account when resolving the hub.
        /// </summary>
        readonly FedExEnvironment settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public SmartPostRateManipulator(FedExEnvironment settingsRepository)
        {
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Does this manipulator apply to the shipment and options
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) =>
            options.HasFlag(FedExRateRequestOptions.SmartPost) && FedExRules.HasSmartPostHub(shipment);

        /// <summary>
        /// Run the manipulator
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest rateRequest)
        {
            // Without this, the insured value and line item steps below would dereference null
            // objects.
            EnsureWebServiceObjectsAreInitialized(rateRequest);

            IFedExShipmentEntity fedExShipment = shipment.FedEx;

            SmartPostShipmentDetail smartPostShipmentDetail = new SmartPostShipmentDetail();
            // The hub comes from the shipment's stored hub ID, resolved together with the account
            // chosen for this shipment.
            smartPostShipmentDetail.HubId = FedExRules.ResolveSmartPostHub(fedExShipment.SmartPostHubID, settingsRepository.GetAccountForShipment(shipment));
            // The stored number is cast to the enum unchecked, so a value with no mapping throws
            // from GetSmartPostIndiciaType.
            smartPostShipmentDetail.Indicia = GetSmartPostIndiciaType((FedExSmartPostIndicia) fedExShipment.SmartPostIndicia);
            smartPostShipmentDetail.IndiciaSpecified = true;

            SmartPostAncillaryEndorsementType? ancillaryEndorsementType = GetSmartPostAncillaryEndorsementType((FedExSmartPostEndorsement) fedExShipment.SmartPostEndorsement);
            // An endorsement of None maps to null, so the endorsement fields stay unset and
            // unspecified.
            if (ancillaryEndorsementType != null)
            {
                smartPostShipmentDetail.AncillaryEndorsement = ancillaryEndorsementType.Value;
                smartPostShipmentDetail.AncillaryEndorsementSpecified = true;
            }

            rateRequest.RequestedShipment.ServiceType = ServiceType.SMART_POST;
            rateRequest.RequestedShipment.ServiceTypeSpecified = true;

            // Only the amount is zeroed; any currency set by an earlier step is left as it was.
            rateRequest.RequestedShipment.TotalInsuredValue.Amount = 0;

            // Pairs each package with the line item at the same position. The null padding makes
            // the second sequence at least as long as the packages, and Zip stops at the shorter
            // one, so the result has exactly one item per package. Example: 3 packages and 1
            // existing item pad to [item, null, null, null] and give [item, new, new]. With 1
            // package and 2 existing items, only the first item is kept.
            rateRequest.RequestedShipment.RequestedPackageLineItems = shipment.FedEx.Packages
                .Zip(PadPackageLineItems(rateRequest, shipment.FedEx.Packages.Count()), (package, lineItem) => Tuple.Create(package, lineItem))
                .Select(p =>
                {
                    // Padding entries are null and become fresh line items here.
                    RequestedPackageLineItem packageLineItem = p.Item2 ?? new RequestedPackageLineItem();

                    if (packageLineItem.InsuredValue == null)
                    {
                        packageLineItem.InsuredValue = new Money();
                    }

                    // Every line item ends with a zero insured amount, whatever the package's
                    // declared value.
                    packageLineItem.InsuredValue.Amount = 0;

                    return packageLineItem;
                }).ToArray();

            // Replaces any SmartPost detail already on the request.
            rateRequest.RequestedShipment.SmartPostDetail = smartPostShipmentDetail;

            return rateRequest;
        }

        /// <summary>
        /// Get the existing package line items followed by enough empty entries to cover every package
        /// </summary>
        private static IEnumerable<RequestedPackageLineItem> PadPackageLineItems(RateRequest rateRequest, int packageCount) =>
            rateRequest.RequestedShipment.RequestedPackageLineItems
                .Concat(Enumerable.Repeat<RequestedPackageLineItem>(null, packageCount));

        /// <summary>
        /// Make sure the objects this manipulator uses exist
        /// </summary>
        private static void EnsureWebServiceObjectsAreInitialized(RateRequest rateRequest)
        {
            RequestedShipment requestedShipment = rateRequest.GetOrCreate(x => x.RequestedShipment);
            // PadPackageLineItems calls Concat on this array, so it has to exist even when no line
            // items were set.
            requestedShipment.GetOrCreateEmpty(x => x.RequestedPackageLineItems);

            rateRequest.RequestedShipment.GetOrCreate(x => x.TotalInsuredValue);
        }

        /// <summary>
        /// Get the api value for the given indicia
        /// </summary>
        private static SmartPostIndiciaType GetSmartPostIndiciaType(FedExSmartPostIndicia indicia)
        {
            switch (indicia)
            {
                case FedExSmartPostIndicia.ParcelSelect:
                    return SmartPostIndiciaType.PARCEL_SELECT;
                case FedExSmartPostIndicia.MediaMail:
                    return SmartPostIndiciaType.MEDIA_MAIL;
                case FedExSmartPostIndicia.BoundPrintedMatter:
                    return SmartPostIndiciaType.PRESORTED_BOUND_PRINTED_MATTER;
                case FedExSmartPostIndicia.PresortedStandard:
                    return SmartPostIndiciaType.PRESORTED_STANDARD;
                case FedExSmartPostIndicia.ParcelReturn:
                    return SmartPostIndiciaType.PARCEL_RETURN;
                // Any code not listed throws, and the unmatched value is appended to the message.
                default:
                    throw new InvalidOperationException(ShippingStrings.Resolve2("", 5) + indicia);
            }
        }

        /// <summary>
        /// Get the api value for the given endorsement, or null when there is none
        /// </summary>
        private static SmartPostAncillaryEndorsementType? GetSmartPostAncillaryEndorsementType(FedExSmartPostEndorsement endorsement)
        {
            switch (endorsement)
            {
                case FedExSmartPostEndorsement.AddressCorrection:
                    return SmartPostAncillaryEndorsementType.ADDRESS_CORRECTION;
                case FedExSmartPostEndorsement.ChangeService:
                    return SmartPostAncillaryEndorsementType.CHANGE_SERVICE;
                case FedExSmartPostEndorsement.ForwardingService:
                    return SmartPostAncillaryEndorsementType.FORWARDING_SERVICE;
                case FedExSmartPostEndorsement.LeaveIfNoResponse:
                    return SmartPostAncillaryEndorsementType.CARRIER_LEAVE_IF_NO_RESPONSE;
                case FedExSmartPostEndorsement.ReturnService:
                    return SmartPostAncillaryEndorsementType.RETURN_SERVICE;
                // None is the only endorsement that yields null instead of an API value.
                case FedExSmartPostEndorsement.None:
                    return null;
                // Codes outside the listed endorsements throw instead of being sent as no
                // endorsement.
                default:
                    throw new InvalidOperationException(ShippingStrings.Resolve2("", 9) + endorsement);
            }
        }
    }
}
