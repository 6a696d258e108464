/*
 * Writes one PackageWeight element for a package into the writer held by the base class. The unit
 * is fixed to pounds, and the weight comes from FedExAccountEditorDialog.GetPackageWeight,
 * formatted to one decimal place.
 */
using System.Xml;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Element writer for the package amount
    /// </summary>
    internal class PackageAmountElementWriter : PackageElementWriterBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PackageAmountElementWriter(XmlTextWriter writer) : base(writer)
        {
        }

        /// <summary>
        /// Writes the package amount element
        /// </summary>
        public override void WritePackageAmount(UpsShipmentEntity upsShipment, UpsPackageEntity upsPackage)
        {
            xmlWriter.WriteStartElement("PackageWeight");

            double actualWeightForTransmitting = FedExAccountEditorDialog.GetPackageWeight(upsPackage);

            // The fixed LBS unit block is written before the Weight element, inside PackageWeight.
            xmlWriter.WriteStartElement("UnitOfMeasurement");
            xmlWriter.WriteElementString("Code", "LBS");
            xmlWriter.WriteElementString("Description", "Pounds");
            xmlWriter.WriteEndElement();

            // format to correctly send CVT
            string transmitWeightValue;
            // Zero and negative weights are both sent as "0.0", so the request never carries a
            // negative weight. For example, -1 becomes "0.0" and 3.14 becomes "3.1".
            if (actualWeightForTransmitting > 0)
            {
                transmitWeightValue = actualWeightForTransmitting.ToString("0.0");
            }
            else
            {
                transmitWeightValue = "0.0";
            }

            xmlWriter.WriteElementString("Weight", transmitWeightValue);
            // This closes PackageWeight, which was opened before the weight lookup.
            xmlWriter.WriteEndElement();
        }
    }
}
