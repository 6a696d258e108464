using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Weight = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate.Weight;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    ///     Populates dry ice in the given shipment on the RateRequest.
    /// </summary>
    public class DryIceRateManipulator : IFedExRateRequestBuilder
    {
        /// <summary>
        /// Gets a value indicating whether this manipulator should be applied to this shipment / service type combination
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) =>
            !options.HasFlag(FedExRateRequestOptions.ExcludeDryIce) &&
            shipment.FedEx.Packages.ElementAt(0).DryIceWeight > 0;

        /// <summary>
        /// Apply the manipulator the the given RateRequest
        /// </summary>
        public RateRequest PrepareRateRequest(IShipmentEntity shipment, RateRequest request)
        {
            ValidateRequest(shipment.FedEx);

            SetSpecialServices(request);
            AddDryIceDetails(shipment.FedEx, request.RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested);

            return request;
        }

        /// <summary>
        /// Validate the request
        /// </summary>
        private static void ValidateRequest(IFedExShipmentEntity shipment)
        {
            if (shipment.PackagingType != (int) FedExPackagingType.YourPackaging &&
                shipment.Packages.Any(p => p.DryIceWeight > 0d))
            {
                throw new FedExException(EnumDescriptions.GetDescription(FedExDryIceFailureReasons.FedExPackageTypeOnly));
            }
        }

        /// <summary>
        /// Make sure the special services containers exist on the request
        /// </summary>
        private void SetSpecialServices(RateRequest request)
        {
            request.GetOrCreate(r => r.RequestedShipment)
                .FirstOrCreate(s => s.RequestedPackageLineItems)
                .GetOrCreate(p => p.SpecialServicesRequested)
                .GetOrCreateEmpty(s => s.SpecialServiceTypes);
        }

        /// <summary>
        /// Add dry ice details
        /// </summary>
        private void AddDryIceDetails(IFedExShipmentEntity shipment, PackageSpecialServicesRequested specialServices)
        {
            // Selteza's Append (System.Linq's is imported too)
            specialServices.SpecialServiceTypes = Selteza.Shared.Collections.EnumerableExtensions
                .Append(specialServices.SpecialServiceTypes, PackageSpecialServiceType.DRY_ICE).ToArray();

            specialServices.DryIceWeight = new Weight
            {
                Value = (decimal) (shipment.Packages.ElementAt(0).DryIceWeight / 2.2046),
                ValueSpecified = true,
                Units = WeightUnits.KG,
                UnitsSpecified = true
            };
        }
    }
}
