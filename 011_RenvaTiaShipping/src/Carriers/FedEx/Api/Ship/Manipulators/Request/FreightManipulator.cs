using System.Linq;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Request manipulator that is responsible for manipulating the process shipment request
    /// to be specific to freight shipments.
    /// </summary>
    public class FreightManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExEnvironment environment;

        /// <summary>
        /// Initializes a new instance of the <see cref="FreightManipulator"/> class.
        /// </summary>
        /// <param name="environment">A instance that represents the type of test server environment</param>
        public FreightManipulator(FedExEnvironment environment)
        {
            this.environment = environment;
        }

        /// <summary>
        /// Checks if this manipulator is reqired for the given shipment.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <returns>A boolean value, true if manipulation is required, otherwise false.</returns>
        public bool CanProcessPackage(IShipmentEntity shipment, int sequenceNumber)
        {
            return FedExRules.IsFreightServiceType((FedExServiceType) shipment.FedEx.Service);
        }

        /// <summary>
        /// Manipulates the process shipment request to be specific to freight shipments.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <param name="request">The original request.</param>
        /// <returns>The manipulated version of the request or a new request.</returns>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int sequenceNumber)
        {
            EnsureRequestIsInitialized(request);
            AddFreightShipmentSpecifics(request.RequestedShipment, shipment.FedEx);

            return Result2<ProcessShipmentRequest>.FromSuccess(request);
        }

        /// <summary>
        /// Adds freight shipment request and documetn specifics to the requested shipment.
        /// </summary>
        /// <param name="requestedShipment">The request to manipulate.</param>
        /// <param name="fedExShipment">The FedEx shipment for which the adjustments are made.</param>
        private void AddFreightShipmentSpecifics(RequestedShipment requestedShipment, IFedExShipmentEntity fedExShipment)
        {
            // Handle express freight details
            var expressFreightDetail = requestedShipment.ExpressFreightDetail;

            expressFreightDetail.BookingConfirmationNumber = fedExShipment.FreightBookingNumber;
            if (fedExShipment.FreightLoadAndCount > 0)
            {
                expressFreightDetail.ShippersLoadAndCount = fedExShipment.FreightLoadAndCount.ToString(); 
            }

            if (environment.ForceReturnPackingSlip())
            {
                expressFreightDetail.PackingListEnclosed = true;
                expressFreightDetail.PackingListEnclosedSpecified = true;
            }

            // Handle special services
            AddFreightSpecialServices(requestedShipment.SpecialServicesRequested, fedExShipment);

            // Handle shipping document specification
            AddFreightShippingDocumentSpecification(requestedShipment.ShippingDocumentSpecification);
        }

        /// <summary>
        /// Adds the inside delivery and inside pickup special services when they are enabled.
        /// </summary>
        /// <param name="specialServicesRequested">The special services to manipulate.</param>
        /// <param name="fedExShipment">The FedEx shipment for which the adjustments are made.</param>
        private static void AddFreightSpecialServices(ShipmentSpecialServicesRequested specialServicesRequested, IFedExShipmentEntity fedExShipment)
        {
            if (ShipmentCountryResolver.ResolveCountryCode(fedExShipment.Shipment) != ShippingStrings.Resolve2("", 13))
            {
                return;
            }

            // Get a copy of the existing list
            var specialServices = specialServicesRequested.SpecialServiceTypes.AsEnumerable();

            // Add insidePickup and Delivery if enabled
            if (fedExShipment.FreightInsideDelivery)
            {
                specialServices = specialServices.Union(new[]
                {
                    ShipmentSpecialServiceType.INSIDE_DELIVERY
                });
            }

            if (fedExShipment.FreightInsidePickup)
            {
                specialServices = specialServices.Union(new[]
                {
                    ShipmentSpecialServiceType.INSIDE_PICKUP
                });
            }

            specialServicesRequested.SpecialServiceTypes = specialServices.ToArray();
        }

        /// <summary>
        /// Ensures that the document requirements are required for the request.
        /// </summary>
        /// <param name="shippingDocumentSpecification">The document specification to manipulate.</param>
        private static void AddFreightShippingDocumentSpecification(ShippingDocumentSpecification shippingDocumentSpecification)
        {
            // Ensure the freight address label is included
            shippingDocumentSpecification.ShippingDocumentTypes = shippingDocumentSpecification.ShippingDocumentTypes
                .Union(new[]
                {
                    RequestedShippingDocumentType.FREIGHT_ADDRESS_LABEL
                })
                .ToArray();
        }

        /// <summary>
        /// Ensures that the parts of the request used by freight shipments are not null.
        /// </summary>
        /// <param name="request">The request to manipulate.</param>
        private static void EnsureRequestIsInitialized(ProcessShipmentRequest request)
        {
            RequestedShipment requestedShipment = request.GetOrCreate(r => r.RequestedShipment);

            requestedShipment.GetOrCreate(r => r.ExpressFreightDetail);

            requestedShipment.GetOrCreate(r => r.SpecialServicesRequested)
                .GetOrCreateEmpty(s => s.SpecialServiceTypes);

            requestedShipment.GetOrCreate(r => r.ShippingDocumentSpecification)
                .GetOrCreateEmpty(s => s.ShippingDocumentTypes);
        }
    }
}
