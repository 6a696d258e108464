using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared.Extensions;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request
{
    /// <summary>
    /// Insured value manipulator for shipments with a declared value
    /// </summary>
    public class InsuredValueManipulator : IFedExShipmentRequestBuilder
    {
        private readonly FedExEnvironment settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuredValueManipulator(FedExEnvironment settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Is applicable?
        /// </summary>
        public bool CanProcessPackage(IShipmentEntity shipment, int carrierSpecificProcessingIndex)
        {
            if (shipment.FedEx.Service == (int) FedExServiceType.SmartPost)
            {
                return false;
            }

            return shipment.FedEx.Packages.Sum(p => p.DeclaredValue) > 0;
        }

        /// <summary>
        /// Manipulate the request
        /// </summary>
        public Result2<ProcessShipmentRequest> PrepareProcessRequest(IShipmentEntity shipment, ProcessShipmentRequest request, int carrierSpecificProcessingIndex)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, nameof(shipment));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(request, nameof(request));

            // If there's no declared value then we don't want to do anything that will change data.
            if (!CanProcessPackage(shipment, carrierSpecificProcessingIndex))
            {
                return Result2<ProcessShipmentRequest>.FromSuccess(request);
            }

            EnsureRequestedShipmentExists(request);

            // Create the insured value node
            request.RequestedShipment.TotalInsuredValue = new Money()
            {
                Currency = FedExEndpointUrl.GetCurrencyCode(shipment, () => ((IAccountRepository<IFedExAccountEntity>) settings).GetAccountForShipment(shipment)),
                Amount = shipment.FedEx.Packages.Sum(p => p.DeclaredValue) // We already checked to make sure it was filled in
            };

            // Success
            return Result2<ProcessShipmentRequest>.FromSuccess(request);
        }

        /// <summary>
        /// Ensures the requested shipment exists.
        /// </summary>
        private void EnsureRequestedShipmentExists(ProcessShipmentRequest request) =>
            request.GetOrCreate(x => x.RequestedShipment);
    }
}
