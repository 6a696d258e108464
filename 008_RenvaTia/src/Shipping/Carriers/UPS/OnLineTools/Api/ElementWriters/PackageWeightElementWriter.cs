/*
 * Writes one Package element for a UPS request. The package's total weight is converted from
 * pounds into the unit of the first ServicePackageRule that matches the shipment's service and the
 * first package's packaging type. That weight is then written together with the unit's code. The
 * method closes every element it opens, so the caller only has to position the writer where a
 * Package element belongs.
 */
using System.Xml;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Used for the package weight element
    /// </summary>
    public class PackageWeightElementWriter
    {
        /// <summary>
        /// The XmlWriter to act upon
        /// </summary>
        protected readonly XmlWriter Writer;

        /// <summary>
        /// Constructor
        /// </summary>
        public PackageWeightElementWriter(XmlWriter writer)
        {
            this.Writer = writer;
        }

        /// <summary>
        /// Write the required XML elements to the underlying XmlWriter
        /// </summary>
        public virtual void WriteWeightElement(UpsShipmentEntity upsShipment, UpsPackageEntity package)
        {
            Writer.WriteStartElement("Package");

            double weight = UpsShipmentHelper.GetTotalWeight(package);

            // The rule is looked up by the first package's packaging type rather than by the
            // package passed in, so every package of the shipment is weighed against the same
            // rule.
            var serviceSettings = ServicePackageRule.ServicePackageValidationSettings.FirstOrDefault(x =>
                x.ServiceType == (UpsServiceType) upsShipment.Service &&
                (int) x.PackageType == upsShipment.Packages[0].PackagingType);

            weight = WeightUnitOfMeasure.Pounds.CalculateConversion(serviceSettings.WeightUnitOfMeasure, weight);


            Writer.WriteStartElement("PackageWeight");
            // Any unit other than pounds is reported as ounces, and the same code goes into both
            // UnitOfMeasurement and Code.
            Writer.WriteElementString("UnitOfMeasurement",
                serviceSettings.WeightUnitOfMeasure == WeightUnitOfMeasure.Pounds
                    ? UpsRequestHelper.GetWeightUnitOfMeasure(WeightUnitOfMeasure.Pounds)
                    : UpsRequestHelper.GetWeightUnitOfMeasure(WeightUnitOfMeasure.Ounces));
            Writer.WriteElementString("Code",
                serviceSettings.WeightUnitOfMeasure == WeightUnitOfMeasure.Pounds
                    ? UpsRequestHelper.GetWeightUnitOfMeasure(WeightUnitOfMeasure.Pounds)
                    : UpsRequestHelper.GetWeightUnitOfMeasure(WeightUnitOfMeasure.Ounces));
            Writer.WriteEndElement();

            // Formats to two decimals with at least one integer digit; for example 0.5 becomes
            // "0.50" and 3.456 becomes "3.46".
            Writer.WriteElementString("Weight", weight.ToString("#0.00"));

            Writer.WriteEndElement();
        }
    }
}
