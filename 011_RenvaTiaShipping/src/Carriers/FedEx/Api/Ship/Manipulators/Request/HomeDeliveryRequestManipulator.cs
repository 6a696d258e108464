/*
 * Adds FedEx home delivery premium options to a ship request when the shipment uses Ground Home
 * Delivery with a home delivery type other than None. PrepareProcessRequest first makes sure the
 * requested shipment, its special services and the service type array exist. It then adds the
 * HOME_DELIVERY_PREMIUM service type, fills the premium detail from the shipment's FedEx record
 * and copies the delivery instructions. The set-up step must come first, because the later steps
 * read RequestedShipment and SpecialServicesRequested without null checks.
 */
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping.Request;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Manipulator for the home delivery request
    /// </summary>
    public class HomeDeliveryRequestManipulator : IFedExShipmentRequestBuilder
    {
        /// <summary>
        /// Determines if the shipment is home delivery
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int packageCount)
        {
            // Both conditions must hold, so a Ground Home Delivery shipment whose type is None
            // gets no premium detail; the package count plays no part.
            return shipment.FedEx.Service == (int) FedExServiceType.GroundHomeDelivery &&
                   shipment.FedEx.HomeDeliveryType != (int) FedExHomeDeliveryType.None;
        }

        /// <summary>
        /// Maniupulate the request to include home delivery
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int packageCount)
        {
            InitializeRequest(request);
            RequireHomeDeliveryTypeSpecified(request);

            // The stored integer is cast to the enum, and the cast does not check that it is a
            // defined member.
            CreateHomeDeliveryRequest(request, (FedExHomeDeliveryType) shipment.FedEx.HomeDeliveryType, shipment.FedEx);

            // Assigned even when the shipment's instructions are null, which replaces any
            // instructions already on the request.
            request.RequestedShipment.DeliveryInstructions = shipment.FedEx.HomeDeliveryInstructions;

            return Result2<ProcessShipmentRequest>.FromSuccess(request);
        }

        /// <summary>
        /// Create the home delivery premium request
        /// </summary>
        private void CreateHomeDeliveryRequest(IFedExNativeShipmentRequest request, FedExHomeDeliveryType homeDeliveryType, IFedExShipmentEntity shipment)
        {
            HomeDeliveryPremiumType fedExPremiumType;

            // Evening and Date map to their own FedEx premium types; any other value, including an
            // integer outside the enum, becomes APPOINTMENT.
            switch (homeDeliveryType)
            {
                case FedExHomeDeliveryType.Evening:
                    fedExPremiumType = HomeDeliveryPremiumType.EVENING;
                    break;
                case FedExHomeDeliveryType.Date:
                    fedExPremiumType = HomeDeliveryPremiumType.DATE_CERTAIN;
                    break;
                default:
                    fedExPremiumType = HomeDeliveryPremiumType.APPOINTMENT;
                    break;
            }

            HomeDeliveryPremiumDetail fedExHomeDeliveryPremiumDetail = new HomeDeliveryPremiumDetail();
            fedExHomeDeliveryPremiumDetail.HomeDeliveryPremiumType = fedExPremiumType;
            fedExHomeDeliveryPremiumDetail.PhoneNumber = shipment.HomeDeliveryPhone;

            // Only date-certain delivery sends a date, and DateSpecified must be true for the
            // serializer to include it.
            if (homeDeliveryType == FedExHomeDeliveryType.Date)
            {
                fedExHomeDeliveryPremiumDetail.Date = shipment.HomeDeliveryDate;
                fedExHomeDeliveryPremiumDetail.DateSpecified = true;
            }

            // Replaces any premium detail already on the special services rather than merging with
            // it.
            request.RequestedShipment.SpecialServicesRequested.HomeDeliveryPremiumDetail = fedExHomeDeliveryPremiumDetail;
        }

        /// <summary>
        /// Add the home delivery premium special service type
        /// </summary>
        private void RequireHomeDeliveryTypeSpecified(ProcessShipmentRequest request)
        {
            ShipmentSpecialServicesRequested specialServicesRequested = request.RequestedShipment.SpecialServicesRequested;

            // The combined sequence is turned into a new array and stored back, so service types
            // already on the request stay in front of the premium type.
            specialServicesRequested.SpecialServiceTypes =
                CollectionCopier.ConcatSingle(specialServicesRequested.SpecialServiceTypes, ShipmentSpecialServiceType.HOME_DELIVERY_PREMIUM).ToArray();
        }

        /// <summary>
        /// Require all the fields required for home delivery requests
        /// </summary>
        private void InitializeRequest(ProcessShipmentRequest request)
        {
            // Walks RequestedShipment, then SpecialServicesRequested, then SpecialServiceTypes, so
            // each exists before the steps that dereference them.
            request.GetOrCreate(r => r.RequestedShipment)
                .GetOrCreate(r => r.SpecialServicesRequested)
                .GetOrCreateEmpty(s => s.SpecialServiceTypes);
        }
    }
}
