/*
 * Writes the ShipmentServiceOptions block of a UPS XML request for one shipment and package into a
 * caller-supplied XmlWriter. WriteShipment opens the element, hands delivery confirmation to a
 * separate writer that shares the same XmlWriter, then writes COD, declared value, shipper
 * release, verbal confirmation and dry ice in a fixed order before closing the element. Declared
 * value and dry ice go through virtual methods, so subclasses can replace or suppress them without
 * changing that sequence. The caller must position the writer where ShipmentServiceOptions
 * belongs.
 */
using System;
using System.Xml;
using Selteza.Shared.Enums;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters
{
    /// <summary>
    /// Consolidated Write methods for common API elements
    /// </summary>
    public class ElementWriterBase
    {
        /// <summary>
        /// This one writer is shared by this class, its subclasses and any nested writer created
        /// here, so every element lands in the same stream in call order.
        /// </summary>
        protected readonly XmlWriter writer;

        /// <summary>
        /// Constructor
        /// </summary>
        public ElementWriterBase(XmlWriter writer)
        {
            this.writer = writer;
        }

        /// <summary>
        /// Writes the shipment service options [[UpsShipmentEntity]]
        /// </summary>
        public virtual void WriteShipment(UpsShipmentEntity upsShipment, UpsPackageEntity upsPackage, ServicePackageRule account)
        {
            writer.WriteStartElement("ShipmentServiceOptions");

            // ConfirmationParameters
            DeliveryConfirmationElementWriter confirmationWriter = new DeliveryConfirmationElementWriter(writer);
            // The confirmation writer gets the same XmlWriter, so whatever it writes appears
            // inside ShipmentServiceOptions, ahead of the COD elements.
            confirmationWriter.WriteDeliveryConfirmation(upsShipment);

            // COD element has to be shipment level, so we'll make each package's element
            // an aliquot of the entire COD amount for the shipment.
            if (upsShipment.CodEnabled && UpsRequestWriter.IsDomesticShipment(upsShipment.Shipment))
            {
                // This splits the shipment COD total evenly per package. For example, 100.00 over
                // 4 packages gives 25.00 each. With zero packages, the decimal division throws
                // DivideByZeroException.
                decimal codAmount = upsShipment.CodAmount / upsShipment.Packages.Count;

                writer.WriteStartElement("InternationalForms");

                // Cash COD payment sends "03" and every other payment type sends "01".
                writer.WriteElementString("FormType", upsShipment.CodPaymentType == (int) UpsCodPaymentType.Cash ? "03" : "01");

                writer.WriteElementString("DeclarationStatement", "");

                writer.WriteStartElement("CodAmountBreakdown");
                writer.WriteElementString("CodFundsCode", codAmount.ToString("Y"));
                writer.WriteEndElement();

                writer.WriteEndElement();
            }

            // Subclasses may override this hook. DeclaredValueElementWriter writes a
            // ShipValuePackage element instead and skips the account check.
            WriteDeclaredValue(upsPackage, account);

            // Shipper Release Indiciator
            if (upsShipment.ShipperRelease)
            {
                // An empty element is written here, so the flag is carried by the element being
                // present.
                writer.WriteElementString("ShipperReleaseIndicator", string.Empty);
            }

            // Return shipments never get verbal confirmation, even when the package enables it.
            if (upsPackage.VerbalConfirmationEnabled && !upsShipment.Shipment.ReturnShipment)
            {
                writer.WriteStartElement("VerbalConfirmation");
                writer.WriteStartElement("ConfirmationRecipient");
                writer.WriteElementString("Name", upsPackage.VerbalConfirmationName);
                writer.WriteStartElement("PhoneNumber");
                writer.WriteElementString("Number", upsPackage.VerbalConfirmationPhone);
                writer.WriteElementString("Extension", upsPackage.VerbalConfirmationPhoneExtension);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            // The dry ice hook is called only when the package enables dry ice. A subclass can
            // still make it write nothing, as DeclaredValueElementWriter does.
            if (upsPackage.DryIceEnabled)
            {
                WriteDryIce(upsPackage, account);
            }

            // ShipmentServiceOptions
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the package declared value, if any and if it's allowed.
        /// </summary>
        protected virtual void WriteDeclaredValue(UpsPackageEntity upsPackage, ServicePackageRule account)
        {
            // The value must be positive and the account rule must allow it. The "0.##" format
            // drops trailing zeros: 10 becomes "10", 12.5 becomes "12.5" and 3.456 becomes "3.46".
            if (upsPackage.DeclaredValue > 0 && account.DeclaredValueAllowed)
            {
                writer.WriteStartElement("PackageDeclaredValue");
                writer.WriteElementString("MonetaryValue", upsPackage.DeclaredValue.ToString("0.##"));
                writer.WriteEndElement();
            }
        }


        /// <summary>
        /// Writes the DryIceIndicator section, if present
        /// </summary>
        protected virtual void WriteDryIce(UpsPackageEntity package, ServicePackageRule account)
        {
            // This converts the package's dry ice weight from the account's weight unit to pounds.
            double weight = WeightUtility.Convert(account.WeightUnitOfMeasure, WeightUnitOfMeasure.Pounds, package.DryIceWeight);

            writer.WriteStartElement("DryIceIndicator");
            writer.WriteElementString("RegulationSet", EnumDescriptions.GetApiValue((UpsDryIceRegulationSet) package.DryIceRegulationSet));

            writer.WriteStartElement("DryIceWeight");
            writer.WriteStartElement("UnitOfMeasurement");
            writer.WriteElementString("Code", "KGS");
            writer.WriteEndElement();
            // The weight is formatted to one decimal place, so 5 becomes "5.0" and 5.04 becomes
            // "5.0".
            writer.WriteElementString("Weight", weight.ToString("0.0"));
            writer.WriteEndElement();

            // The medical use indicator is only written for domestic dry ice
            if (package.DryIceRegulationSet == (int) UpsDryIceRegulationSet.Domestic && package.DryIceIsForMedicalUse)
            {
                // A null value makes this write an empty MedicalUseIndicator element, so the
                // element works as a presence flag.
                writer.WriteElementString("MedicalUseIndicator", null);
            }

            writer.WriteEndElement();
        }
    }
}
