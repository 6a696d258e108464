/*
 * Writes the Package element for GroundSaver services, replacing the base class output with fixed
 * dimensions and a single PackageWeight value. The ServicePackageRule that matches this service
 * and the first package's packaging type decides the weight unit. The weight comes from
 * GetConvertedWeight, which subclasses can override. The less-than-one-pound service reports its
 * weight in ounces.
 */
using System;
using System.Linq;
using System.Xml;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Used for the RequestedService element
    /// </summary>
    public class ServiceTypeElementWriter : PackageWeightElementWriter
    {
        private readonly UpsServiceType upsServiceType;

        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceTypeElementWriter(XmlWriter writer, UpsServiceType upsServiceType) :
            base(writer)
        {
            // This is the same guard as in ServiceCodeElementWriter, so only GroundSaver services
            // reach WriteWeightElement.
            if (!UpsShipmentHelper.IsGroundSaverService(upsServiceType))
            {
                throw new ArgumentException($"Selected service is not {EnumDescriptions.GetDescription(upsServiceType)}!");
            }

            this.upsServiceType = upsServiceType;
        }

        /// <summary>
        /// Gets the GroundSaver weight
        /// </summary>
        /// <param name="package">package for which the weight will be calculated</param>
        /// <param name="serviceSettings">The service settings.</param>
        public virtual double GetConvertedWeight(UpsPackageEntity package, ServicePackageRule serviceSettings)
        {
            // Convert the weight from pounds to the service's unit of measure
            double weight = UpsShipmentHelper.GetTotalWeight(package);
            // The input is in pounds and the result is in the rule's unit, which is the form
            // WriteWeightElement expects.
            weight = WeightUnitOfMeasure.Pounds.CalculateConversion(serviceSettings.WeightUnitOfMeasure, weight);

            return weight;
        }

        /// <summary>
        /// Write the required XML elements to the underlying XmlWriter
        /// </summary>
        public override void WriteWeightElement(UpsShipmentEntity upsShipment, UpsPackageEntity package)
        {
            Writer.WriteStartElement("Package");

            var serviceSettings = ServicePackageRule.ServicePackageValidationSettings.FirstOrDefault(x =>
                x.ServiceType == upsServiceType && (int) x.PackageType == upsShipment.Packages[0].PackagingType);

            // Unlike the base writer, a missing rule raises a UpsException that tells the user to
            // choose a different package type.
            if (serviceSettings == null)
            {
                throw new UpsException(
                    $"'{EnumDescriptions.GetDescription((UpsPackagingType) upsShipment.Packages[0].PackagingType)}' packages cannot be used with this service. " +
                    $"Please specify a different package type via the {EnumDescriptions.GetDescription(upsServiceType)} service options.");
            }

            // Rules based on ounces and the less-than-one-pound service share the smaller pair of
            // fixed dimensions; every other case gets the larger pair.
            var isDimensionsInIn = serviceSettings.WeightUnitOfMeasure == WeightUnitOfMeasure.Ounces || upsServiceType == UpsServiceType.UpsGroundSaverLessThan1Lb;

            double weight = GetConvertedWeight(package, serviceSettings);

            Writer.WriteStartElement("Dimensions");
            Writer.WriteElementString("Length", isDimensionsInIn ? "10" : "25");
            Writer.WriteElementString("Width", isDimensionsInIn ? "10" : "25");
            Writer.WriteEndElement();

            if(upsServiceType == UpsServiceType.UpsGroundSaverLessThan1Lb)
            {
                // The weight at this point is in the rule's unit, so it is converted again into
                // ounces; when the rule already uses ounces, this is a conversion to the same
                // unit.
                var weightOz = serviceSettings.WeightUnitOfMeasure.CalculateConversion(WeightUnitOfMeasure.Ounces, weight);
                Writer.WriteElementString("PackageWeight", weightOz.ToString("#0.00"));
            }
            else
            {
                // The weight stays in the rule's unit and uses the base writer's format; for
                // example 3.456 becomes "3.46".
                Writer.WriteElementString("PackageWeight", weight.ToString("#0.00"));
            }

            Writer.WriteEndElement();
        }
    }
}
