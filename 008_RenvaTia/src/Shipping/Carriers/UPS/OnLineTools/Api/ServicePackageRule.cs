using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Enums;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// What a UPS request is written with for a service and packaging type: the unit its weights are given in
    /// and whether a declared value may be sent
    /// </summary>
    public class ServicePackageRule
    {
        // The services whose weights UPS takes in ounces
        static readonly UpsServiceType[] ounceServices =
        {
            UpsServiceType.UpsSurePostLessThan1Lb,
            UpsServiceType.UpsGroundSaverLessThan1Lb,
            UpsServiceType.UpsGroundSaverOunces,
            UpsServiceType.UpsMailInnovationsFirstClass
        };

        /// <summary>
        /// The rule of every service with every packaging type
        /// </summary>
        public static readonly IEnumerable<ServicePackageRule> ServicePackageValidationSettings =
            (from UpsServiceType service in Enum.GetValues(typeof(UpsServiceType))
             from UpsPackagingType packageType in Enum.GetValues(typeof(UpsPackagingType))
             select new ServicePackageRule
             {
                 ServiceType = service,
                 PackageType = packageType,
                 WeightUnitOfMeasure = ounceServices.Contains(service) ? WeightUnitOfMeasure.Ounces : WeightUnitOfMeasure.Pounds,
                 DeclaredValueAllowed = !UpsShipmentHelper.IsMailInnovationsOrGroundSaver(service) && !service.ToString().StartsWith("UpsSurePost")
             }).ToList();

        /// <summary>
        /// The UPS service
        /// </summary>
        public UpsServiceType ServiceType { get; private set; }

        /// <summary>
        /// The packaging type
        /// </summary>
        public UpsPackagingType PackageType { get; private set; }

        /// <summary>
        /// The unit the weights are given in
        /// </summary>
        public WeightUnitOfMeasure WeightUnitOfMeasure { get; private set; }

        /// <summary>
        /// Whether a declared value may be sent
        /// </summary>
        public bool DeclaredValueAllowed { get; private set; }
    }
}
