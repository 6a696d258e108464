using System;
using System.Collections.Generic;
using Selteza.Shared.Extensions;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Api.Enums;
using FedExApi = RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using FedExEnum = RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request
{
    /// <summary>
    /// Convert the packaging type found in the shipment to a format FedEx is expecting when executing a request
    /// </summary>
    public class PackagingTypeManipulator : IFedExRateRequestBuilder
    {
        // Dictionary used to determine the packaging type to use for the request
        private static Lazy<Dictionary<FedExEnum.FedExPackagingType, FedExApi.PackagingType>> packagingTypeLookup =
            new Lazy<Dictionary<FedExEnum.FedExPackagingType, FedExApi.PackagingType>>(() => new Dictionary<FedExEnum.FedExPackagingType, FedExApi.PackagingType>
        {
            {FedExEnum.FedExPackagingType.Box, FedExApi.PackagingType.FEDEXBOX},
            {FedExEnum.FedExPackagingType.Box10Kg, FedExApi.PackagingType.FEDEX10KGBOX},
            {FedExEnum.FedExPackagingType.Box25Kg, FedExApi.PackagingType.FEDEX25KGBOX},
            {FedExEnum.FedExPackagingType.Custom, FedExApi.PackagingType.YOURPACKAGING},
            {FedExEnum.FedExPackagingType.Envelope, FedExApi.PackagingType.FEDEXENVELOPE},
            {FedExEnum.FedExPackagingType.Pak, FedExApi.PackagingType.FEDEXPAK},
            {FedExEnum.FedExPackagingType.Tube, FedExApi.PackagingType.FEDEXTUBE},
            {FedExEnum.FedExPackagingType.SmallBox, FedExApi.PackagingType.FEDEXSMALLBOX},
            {FedExEnum.FedExPackagingType.MediumBox, FedExApi.PackagingType.FEDEXMEDIUMBOX},
            {FedExEnum.FedExPackagingType.LargeBox, FedExApi.PackagingType.FEDEXLARGEBOX},
            {FedExEnum.FedExPackagingType.ExtraLargeBox, FedExApi.PackagingType.FEDEXEXTRALARGEBOX}
        });

        /// <summary>
        /// Check to see if this manipulator is capable of manipulating the request
        /// </summary>
        public bool IsRateRequestRequired(IShipmentEntity shipment, FedExRateRequestOptions options) => true;

        /// <summary>
        /// Manipulate the passed in request
        /// </summary>
        public FedExApi.RateRequest PrepareRateRequest(IShipmentEntity shipment, FedExApi.RateRequest request)
        {
            EnsureRequestedShipment(request);

            request.RequestedShipment.PackagingType = GetPackagingType((FedExEnum.FedExPackagingType) shipment.FedEx.PackagingType);
            request.RequestedShipment.PackagingTypeSpecified = true;

            return request;
        }

        /// <summary>
        /// Make sure the requested shipment exists on the request
        /// </summary>
        public void EnsureRequestedShipment(FedExApi.RateRequest request)
        {
            request.GetOrCreate(rr => rr.RequestedShipment);
        }

        /// <summary>
        /// Get the FedEx packaging type from the RenvaTia packaging type
        /// </summary>
        private FedExApi.PackagingType GetPackagingType(FedExEnum.FedExPackagingType packagingType)
        {
            if (packagingTypeLookup.Value.ContainsKey(packagingType))
            {
                return packagingTypeLookup.Value[packagingType];
            }
            // Add specific packaging types as we support them
            throw new InvalidOperationException("Unsupported packaging type: ");
        }
    }
}
