/*
 * Builds the two-step UPS OnLineTools XML exchange that creates a shipment label, and copies the
 * replies back onto the shipment entity. ProcessShipment first runs ShipInternal, which writes a
 * ShipmentConfirmRequest from the shipment, its UPS data and the validated account, sends it, and
 * returns the reply document. RegisterPackageTransaction then sends the ShipmentDigest from that
 * reply in a second request and bundles both replies, the shipment and the account into a
 * UpsRequestContext. ApplyShipmentResponse takes that context and copies cost, billed weight and
 * tracking numbers onto the shipment, then stores label images and documents through ImageStore.
 * The private writers share one XmlTextWriter and its open elements, so the order in which
 * ShipInternal calls them is the element order UPS receives. ShipInternal also sets
 * shipment.ActualLabelFormat, and that value later decides whether label images are rotated and
 * resampled before they are stored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Enums;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api.ElementWriters;
using RenvaTia.Shipping.Carriers.UPS.ServiceManager;
using RenvaTia.UI;
using ThermalLanguage = RenvaTia.Common.IO.Hardware.Printers.ThermalLanguage;

namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// UPS OnlineTools special logic
    /// </summary>
    public static class UpsShipmentXmlBuilder
    {
        /// <summary>
        /// Ship the given shipment
        /// </summary>
        public static ServiceResult<UpsRequestContext> ProcessShipment(ShipmentEntity shipment)
        {
            // Builds and sends the confirm request. The result's value is the UPS reply document,
            // and the second step needs it to find the shipment digest.
            ServiceResult<XmlDocument> result = ShipInternal(shipment);

            // This navigator over the confirm reply has two uses. It supplies the ShipmentDigest
            // for the second request, and through the context it is where ApplyShipmentResponse
            // reads the billing weight.
            XPathNavigator requestNode = result.GetValue().CreateNavigator();
            ServiceResult<UpsRequestContext> registerResult = RegisterPackageTransaction(shipment, requestNode);

            // Messages gathered while confirming are copied onto the registration result, so the
            // caller sees the messages from both steps in one ServiceResult.
            result.CopyMessagesTo(registerResult);

            return registerResult;
        }

        /// <summary>
        /// Do the shipping
        /// </summary>
        [ActionTiming]
        [ResultCache]
        private static ServiceResult<XmlDocument> ShipInternal(ShipmentEntity shipment)
        {
            UpsShipmentEntity ups = shipment.Ups;
            // The account is validated against this shipment here and again in
            // RegisterPackageTransaction. Both requests are built with it, and its number is used
            // wherever the shipper is billed.
            UpsAccountEntity account = UpsRequestWriter.GetValidatedAccount(shipment, new UpsAccountRepository());

            // The request is created with Code5 for this account. Every element below is appended
            // to this single writer in call order, so moving a call moves its element in the XML
            // sent to UPS.
            XmlTextWriter writer = UpsXmlApi.CreateRequest(UpsToolResultCode.Code5, account);
            // Ground saver status is computed once. It suppresses the return Service element, the
            // return address swap and SoldTo, and it fills the ship-to attention name when there
            // is no company.
            bool isGroundSaver = UpsShipmentHelper.IsGroundSaverService((UpsServiceType) ups.Service);

            writer.WriteStartElement("ShipmentConfirmRequest");

            // -1 means no label format was requested. Any requested value is copied to
            // ActualLabelFormat. Only EPL is sent as "EPL"; every other requested value is sent as
            // GIF.
            if (shipment.RequestedLabelFormat != -1)
            {
                shipment.ActualLabelFormat = shipment.RequestedLabelFormat;

                writer.WriteStartElement("LabelSpecification");

                writer.WriteElementString("LabelPrintMethod",
                    shipment.RequestedLabelFormat == (int)ThermalLanguage.EPL ? "EPL" : "GIF");

                writer.WriteEndElement(); // LabelSpecification

                writer.WriteStartElement("ReceiptSpecification");
                writer.WriteElementString("ImageFormat", "GIF");
                writer.WriteElementString("Code", "116");
                writer.WriteEndElement(); // ReceiptSpecification
            }
            else
            {
                // With no requested format, ActualLabelFormat is cleared. AddImageResourceToEntity
                // treats a null format as an image label and rotates and resamples it before
                // storing.
                shipment.ActualLabelFormat = null;

                writer.WriteStartElement("LabelSpecification");
                writer.WriteElementString("LabelImageFormat", "GIF");
                writer.WriteEndElement(); // LabelSpecification

                writer.WriteStartElement("ReceiptSpecification");
                writer.WriteElementString("Code", "116");
                writer.WriteEndElement(); // ReceiptSpecification
            }

            writer.WriteEndElement(); // Request

            writer.WriteStartElement("Shipment");

            // These writers open the Shipment element. Each writes nothing unless the service
            // belongs to its own family (ground saver or Mail Innovations).
            WriteGroundSaverElement(ups, writer);
            WriteUpsPackageElement(ups, writer);

            // Return shipments get a Service element that carries the code of the chosen return
            // service. Ground saver returns skip it, as they also skip the address swap below.
            if (shipment.ReturnShipment && !isGroundSaver)
            {
                writer.WriteStartElement("Service");
                writer.WriteElementString("Code", UpsRequestWriter.GetReturnServiceCode((UpsReturnServiceType) ups.ReturnService));
                writer.WriteEndElement();
            }

            // This is an undocumented element that specifies a UPS Service whose rates we want to return.
            // This can be used when ReturnService is returning different UPS Service codes for rates
            // then the service shipped.
            UpsServiceDefinition service = new UpsCountryResolver().GetCountryForShipment(shipment).GetTransactionalServices(shipment)
                .Single(x => x.UpsServiceType == (UpsServiceType) ups.Service);

            // Single needs exactly one transactional service for the shipment's country that
            // matches the stored UPS service; none or several throws before anything is sent. The
            // match's ShipServiceCode goes into RateChartIndicator.
            writer.WriteStartElement("ShipmentRatingOptions");
            writer.WriteElementString("RateChartIndicator", service.ShipServiceCode);
            writer.WriteEndElement(); // ShipmentRatingOptions

            // Must come after package elements
            UpsRequestWriter.WriteInternationalReference(ups.ReferenceNumber, ups, writer, true);
            // Both reference numbers go through the same writer. Per the comment above, they must
            // follow the package elements that were written earlier.
            UpsRequestWriter.WriteInternationalReference(ups.ReferenceNumber2, ups, writer, true);

            // International shipments only: this block writes the customs description, the
            // documents-only flag, and an invoice total for certain US, Canada and Mexico lanes.
            if (!ShipmentTypeManager.CreateForShipment(shipment).IsDomestic(shipment))
            {
                string customsDescription = ups.CustomsDescription;

                // If international mail, truncate the description to 30 chars. Anything longer will result in an error upon going to UPS
                if (UpsShipmentHelper.IsMailInnovationsService((UpsServiceType) ups.Service))
                {
                    // Example: a 45-character description is cut to its first 30 characters, and
                    // one of 30 or fewer passes unchanged. International services outside Mail
                    // Innovations send the description at full length.
                    customsDescription = customsDescription.Length <= 30 ?
                        customsDescription :
                        customsDescription.Substring(0, 30);
                }

                writer.WriteElementString("Description", customsDescription);

                if (ups.CustomsDocumentsOnly)
                {
                    // Written with null content, so the element is present as a bare flag.
                    writer.WriteElementString("DocumentsOnlyIndicator", null);
                }

                // The invoice total is written for a return whose origin value is "CA" or empty
                // and whose ship value is "US", or for an outbound shipment from "US" to "CA" or
                // "MX". Example: outbound "US" to "MX" writes it; a return from "MX" to "US" does
                // not.
                if ((shipment.ReturnShipment &&
                    (ShipmentPersonExtensions.FormatOriginPerson(shipment) == "CA" || ShipmentPersonExtensions.FormatOriginPerson(shipment) == "") &&
                    ShipmentPersonExtensions.FormatShipPerson(shipment) == "US") ||
                    (!shipment.ReturnShipment && ShipmentPersonExtensions.FormatOriginPerson(shipment) == "US" &&
                    (ShipmentPersonExtensions.FormatShipPerson(shipment) == "CA" || ShipmentPersonExtensions.FormatShipPerson(shipment) == "MX")))
                {
                    writer.WriteStartElement("InvoiceLineTotal");
                    writer.WriteElementString("CurrencyCode", UpsShipmentHelper.GetCountryDisplayName(account));
                    // The customs value is formatted with two decimals, so 125.5 becomes "125.50".
                    writer.WriteElementString("MonetaryValue", shipment.CustomsValue.ToString("F2"));
                    writer.WriteEndElement(); // InvoiceLineTotal
                }
            }

            // sp starts as the ShipFrom field set and legacyShipFrom as the OriginAddress field
            // set. The ShipTo block is written from legacyShipFrom and the ShipFrom block from sp.
            AddressEntity sp = new AddressEntity(shipment, "ShipFrom");
            AddressEntity legacyShipFrom = new AddressEntity(shipment, "OriginAddress");

            // Shipper element
            writer.WriteStartElement("Shipper");
            writer.WriteElementString("Name", sp.Company);
            writer.WriteElementString("AttentionName", new PersonName2(sp).FullName);
            // ShipperNumber is always the account number, whoever pays the charges.
            writer.WriteElementString("ShipperNumber", account.AccountNumber);
            writer.WriteElementString("TaxIdentificationNumber", StringUtility.TruncateWithEllipsis(Regex.Replace(sp.GetTaxId(), "", ""), 15));
            writer.WriteElementString("Phone", UpsShipmentHelper.NormalizeEmail(sp.GetPhone()));
            UpsRequestWriter.WriteAddress(writer, sp);
            writer.WriteEndElement();

            // This residential flag is used for the ShipTo address unless a swapped return
            // replaces it.
            bool residential = ResidentialShipmentChecker.DetermineResidential(shipment);

            // When returning a shipment, we need to send the information the opposite way (i.e. recipient becomes
            // shipper and shipper becomes the recipient)
            if (shipment.ReturnShipment && !isGroundSaver)
            {
                // After the swap, sp holds the OriginAddress fields and is written as ShipFrom,
                // while legacyShipFrom holds the ShipFrom fields and is written as ShipTo.
                AddressEntity temp = sp;
                sp = legacyShipFrom;
                legacyShipFrom = temp;

                // For swapped returns, residential is true exactly when the new ship-to has no
                // company. The value is written back to the shipment's ResidentialResult.
                residential = string.IsNullOrEmpty(legacyShipFrom.Company);
                shipment.ResidentialResult = residential;
            }

            string shipToCompany = "";
            string shipToCompanyOrName = "";

            // Example: company "Acme" with person "Jo Lee" sends CompanyName "Acme" and
            // AttentionName "Jo Lee". With no company, CompanyName becomes "Jo Lee" and
            // AttentionName stays empty, except for ground saver where both are "Jo Lee".
            if (legacyShipFrom.Company.Length > 0)
            {
                shipToCompany = legacyShipFrom.Company;
                shipToCompanyOrName = new PersonName2(legacyShipFrom).FullName;
            }
            else
            {
                shipToCompany = new PersonName2(legacyShipFrom).FullName;

                if (isGroundSaver)
                {
                    shipToCompanyOrName = shipToCompany;
                }
            }

            // An empty attention name is filled with the company value for international shipments
            // or when the ship state is a Canadian province. In the no-company example, those
            // cases send "Jo Lee" in both fields.
            if (shipToCompanyOrName.Length == 0 &&
                (!ShipmentTypeManager.CreateForShipment(shipment).IsDomestic(shipment) ||
                 PostalCarrierSupport.IsProvinceInCanada(shipment.ShipStateProvCode)))
            {
                shipToCompanyOrName = shipToCompany;
            }

            // ship to
            writer.WriteStartElement("ShipTo");
            // Names are limited to 35 characters and tax ids to 15, with TruncateWithEllipsis
            // deciding how an overlong value is shortened.
            writer.WriteElementString("CompanyName", StringUtility.TruncateWithEllipsis(shipToCompany, 35));
            writer.WriteElementString("AttentionName", StringUtility.TruncateWithEllipsis(shipToCompanyOrName, 35));
            writer.WriteElementString("TaxIdentificationNumber", StringUtility.TruncateWithEllipsis(Regex.Replace(legacyShipFrom.GetTaxId(), "", ""), 15));
            writer.WriteElementString("Phone", UpsShipmentHelper.NormalizeEmail(legacyShipFrom.GetPhone()));
            // The residential flag is passed as "1" when true and null otherwise.
            UpsRequestWriter.WriteAddressElements(writer, legacyShipFrom, residential ? "1" : null);
            writer.WriteEndElement();

            // ship from
            string senderName = new PersonName2(sp).FullName;
            string senderCompany = sp.Company;
            // For returns, an empty sender company falls back to the sender's full name. Outbound
            // shipments send the company as it is, even when empty.
            if (senderCompany.Length == 0 && shipment.ReturnShipment)
            {
                senderCompany = senderName;
            }

            writer.WriteStartElement("ShipFrom");
            writer.WriteElementString("CompanyName", StringUtility.TruncateWithEllipsis(senderCompany, 35));
            writer.WriteElementString("AttentionName", StringUtility.TruncateWithEllipsis(senderName, 35));
            writer.WriteElementString("TaxIdentificationNumber", StringUtility.TruncateWithEllipsis(Regex.Replace(sp.GetTaxId(), "", ""), 15));

            // A recipient TIN block is added only for international shipments with a nonblank
            // CustomsRecipientTIN. The TIN type is read through .Value, so a TIN must come with a
            // type set.
            if (!ShipmentTypeManager.CreateForShipment(shipment).IsDomestic(shipment) && !string.IsNullOrWhiteSpace(ups.CustomsRecipientTIN))
            {
                writer.WriteStartElement("TaxIdentificationNumber");
                writer.WriteElementString("TINType", EnumDescriptions.GetApiValue((UpsCustomsRecipientTINType) ups.CustomsRecipientTINType.Value));
                writer.WriteElementString("TIN", StringUtility.TruncateWithEllipsis(ups.CustomsRecipientTIN, 35));
                writer.WriteEndElement();
            }

            UpsRequestWriter.WriteAddress(writer, sp);
            writer.WriteEndElement(); // end ship from

            // The Shipper rate type always asks for negotiated rates. ApplyShipmentResponse looks
            // for NegotiatedRates only for this same rate type.
            if (account.RateType == (int) UpsRateType.Shipper)
            {
                // For the shipper type; we always need the ShipmentRatingOptions/NegotiatedRatesIndicator, so
                // write it out here. We wouldn't set the value before this if we are doing a shipment rating.
                writer.WriteStartElement("ShipmentRatingOptions");
                writer.WriteElementString("NegotiatedRatesIndicator", "");
                writer.WriteEndElement();
            }

            // The domestic writer runs before the international one. They test IsDomestic with
            // opposite results, so only one of them writes anything.
            WriteShipmentPaymentInformation(ups, account, writer);
            WritePaymentInformation(ups, account, writer);

            // SoldTo is written only for international paperless commercial invoices, and never
            // for ground saver.
            if (!ShipmentTypeManager.CreateForShipment(shipment).IsDomestic(shipment) &&
                ups.CommercialPaperlessInvoice && !isGroundSaver)
            {
                // The address is copied so the postal code edit does not change the legacyShipFrom
                // object used for ShipTo. The null-conditional leaves a null postal code null.
                AddressEntity soldTo = legacyShipFrom.CreateCopy();
                soldTo.SetPostalCode(soldTo.GetPostalCode()?.Replace("", string.Empty));

                writer.WriteStartElement("SoldTo");
                writer.WriteElementString("CompanyName", shipToCompany);
                writer.WriteElementString("AttentionName", shipToCompanyOrName);
                writer.WriteElementString("TaxIdentificationNumber", StringUtility.TruncateWithEllipsis(Regex.Replace(soldTo.GetTaxId(), "", ""), 15));
                UpsRequestWriter.WriteAddress(writer, soldTo);
                writer.WriteEndElement();
            }

            // This element wraps the service options, international forms, Saturday delivery,
            // notifications, carbon neutral and delivery confirmation. It is closed by the
            // WriteEndElement after the delivery confirmation call.
            writer.WriteStartElement("PaymentInformation");
            WriteShipmentServiceOptions(account, ups, writer);
            WriteInternationalForms(account, ups, writer);
            // Saturday delivery is requested only when the flag is set and the service is
            // available on the ship date's day.
            if (ups.SaturdayDelivery && UpsShipmentHelper.IsServiceAvailableOnDay((UpsServiceType) ups.Service, shipment.ShipDate))
            {
                writer.WriteElementString("SaturdayDeliveryIndicator", "");
            }

            WriteShipmentNotification(ups, writer);
            UpsRequestWriter.WriteCarbonNeutral(writer, ups);
            DeliveryConfirmationElementWriter deliveryConfirmationWriter = new DeliveryConfirmationElementWriter(writer);
            deliveryConfirmationWriter.WriteDeliveryConfirmationExtended(shipment.Ups);
            writer.WriteEndElement();

            UpsServiceType serviceType = (UpsServiceType) ups.Service;
            // Ground saver packages are written with a service-type writer and an empty shipment
            // writer. All other services use the package-weight writer and the base writer.
            if (UpsShipmentHelper.IsGroundSaverService(serviceType))
            {
                UpsRequestWriter.WritePackages(ups, writer, true, new ServiceTypeElementWriter(writer, serviceType), new EmptyShipmentElementWriter(writer));
            }
            else
            {
                UpsRequestWriter.WritePackages(ups, writer, true, new PackageWeightElementWriter(writer), new ElementWriterBase(writer));
            }

            ServiceResult<XmlDocument> xmlInitialRequest = new ServiceResult<XmlDocument>("");

            // The finished request is sent with a new WebClient2. The reply document becomes the
            // result value, and the transaction id is recorded as a GetLabel event.
            ApiResponse response = UpsXmlApi.SendRequestWithClient(writer, new WebClient2());
            xmlInitialRequest.SetValue(response.ResponseDocument);
            xmlInitialRequest.RecordTransaction(TelemetricEventType.GetLabel, response.TransactionId);

            return xmlInitialRequest;
        }

        /// <summary>
        /// Write the payment information for international shipments
        /// </summary>
        [ActionTiming]
        private static void WritePaymentInformation(UpsShipmentEntity ups, UpsAccountEntity account, XmlWriter writer)
        {
            // Runs only for international shipments; WriteShipmentPaymentInformation covers
            // domestic ones.
            if (!ShipmentTypeManager.CreateForShipment(ups.Shipment).IsDomestic(ups.Shipment))
            {
                // Ground saver always bills the shipper account, whatever PayorType holds. Each
                // branch writes a type "01" freight charge, then lets WriteShipmentCharge add a
                // second charge inside the same wrapper.
                if (ups.PayorType == (int) UpsPayorType.Sender || UpsShipmentHelper.IsGroundSaverService((UpsServiceType) ups.Service))
                {
                    writer.WriteStartElement("");
                    writer.WriteStartElement("ShipmentCharge");
                    writer.WriteElementString("Type", "01");
                    writer.WriteStartElement("BillShipper");
                    writer.WriteElementString("AccountNumber", account.AccountNumber);
                    writer.WriteEndElement();
                    writer.WriteEndElement(); // ShipmentCharge
                    WriteShipmentCharge(ups, account, writer);
                    writer.WriteEndElement();
                }
                else if (ups.PayorType == (int) UpsPayorType.Receiver)
                {
                    // Receiver billing identifies the payer by PayorAccount plus the payor postal
                    // code and country code.
                    writer.WriteStartElement("");
                    writer.WriteStartElement("ShipmentCharge");
                    writer.WriteElementString("Type", "01");
                    writer.WriteStartElement("BillReceiver");
                    writer.WriteStartElement("BillReceiverFreight");
                    writer.WriteElementString("AccountNumber", ups.PayorAccount);
                    writer.WriteStartElement("Address");
                    writer.WriteStartElement("");
                    writer.WriteElementString("PostalCode", ups.PayorPostalCode);
                    writer.WriteElementString("CountryCode", ups.PayorCountryCode);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement(); // ShipmentCharge
                    WriteShipmentCharge(ups, account, writer);
                    writer.WriteEndElement();
                }
                else
                {
                    // Any payor type other than Sender or Receiver is treated as third party,
                    // identified by PayorAccount and postal code only.
                    writer.WriteStartElement("");
                    writer.WriteStartElement("ShipmentCharge");
                    writer.WriteElementString("Type", "01");
                    writer.WriteStartElement("BillThirdParty");
                    writer.WriteElementString("AccountNumber", ups.PayorAccount);
                    writer.WriteStartElement("ThirdParty");
                    writer.WriteElementString("PostalCode", ups.PayorPostalCode);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement(); // ShipmentCharge
                    WriteShipmentCharge(ups, account, writer);
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Write the shipment charge
        /// </summary>
        [ActionTiming]
        private static void WriteShipmentCharge(UpsShipmentEntity ups, UpsAccountEntity account, XmlWriter writer)
        {
            // ShipmentChargeType is a choice separate from PayorType. It has its own account,
            // postal code and country fields, all read only here.
            ShipmentChargeType2 chargeType = (ShipmentChargeType2) ups.ShipmentChargeType;

            // MI does not use ShipmentCharge
            if (UpsShipmentHelper.IsMailInnovationsService((UpsServiceType) ups.Service))
            {
                // Mail Innovations services get no second charge at all.
                return;
            }

            if (chargeType == ShipmentChargeType2.ThirdParty)
            {
                // A third-party charge with a blank account or postal code is dropped rather than
                // written incomplete.
                if (string.IsNullOrWhiteSpace(ups.ShipmentChargeAccount) || string.IsNullOrWhiteSpace(ups.ShipmentChargePostalCode))
                {
                    return;
                }
            }

            // Type is "01" here as well. A charge type other than Sender, ThirdParty or Freight
            // leaves this element holding only Type.
            writer.WriteStartElement("ShipmentCharge");

            // Always need the attribute filled in -
            writer.WriteElementString("Type", "01");

            switch (chargeType)
            {
                case ShipmentChargeType2.Sender:
                    writer.WriteStartElement("BillShipper");
                    // The Sender case bills the validated account's own number.
                    writer.WriteElementString("AccountNumber", account.AccountNumber);
                    writer.WriteEndElement();
                    break;

                case ShipmentChargeType2.ThirdParty:
                    writer.WriteStartElement("BillThirdParty");

                    // AccountNumber = the third party's UPS number.
                    writer.WriteElementString("AccountNumber", ups.ShipmentChargeAccount);
                    writer.WriteStartElement("ThirdParty");

                    // PostalCode - the third party's postal code.
                    writer.WriteElementString("PostalCode", ups.ShipmentChargePostalCode);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    break;

                case ShipmentChargeType2.Freight:
                    // The Freight case bills a receiver using ShipmentChargeAccount,
                    // ShipmentChargePostalCode and ShipmentChargeCountryCode.
                    writer.WriteStartElement("BillReceiver");
                    writer.WriteStartElement("BillReceiverFreight");

                    // AccountNumber = the third party's UPS number.
                    writer.WriteElementString("AccountNumber", ups.ShipmentChargeAccount);
                    writer.WriteStartElement("ThirdParty");
                    writer.WriteStartElement("Address");

                    // PostalCode - the third party's postal code.
                    writer.WriteElementString("PostalCode", ups.ShipmentChargePostalCode);
                    writer.WriteElementString("CountryCode", ups.ShipmentChargeCountryCode);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    break;
            }

            writer.WriteEndElement(); // ShipmentCharge element
        }

        /// <summary>
        /// Write the shipment payment information for domestic shipments
        /// </summary>
        [ActionTiming]
        private static void WriteShipmentPaymentInformation(UpsShipmentEntity ups, UpsAccountEntity account, XmlWriter writer)
        {
            // Domestic counterpart of WritePaymentInformation. It writes Prepaid, FreightCollect
            // or BillThirdParty, and it never adds a second charge.
            if (ShipmentTypeManager.CreateForShipment(ups.Shipment).IsDomestic(ups.Shipment))
            {
                // As for international shipments, ground saver forces billing to the shipper
                // account.
                if (ups.PayorType == (int) UpsPayorType.Sender || UpsShipmentHelper.IsGroundSaverService((UpsServiceType) ups.Service))
                {
                    writer.WriteStartElement("");
                    writer.WriteStartElement("Prepaid");
                    writer.WriteStartElement("BillShipper");
                    writer.WriteElementString("AccountNumber", account.AccountNumber);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                else if (ups.PayorType == (int) UpsPayorType.Receiver)
                {
                    writer.WriteStartElement("");
                    // The receiver pays through FreightCollect, identified by the payor account,
                    // postal code and country code.
                    writer.WriteStartElement("FreightCollect");
                    writer.WriteStartElement("BillReceiver");
                    writer.WriteElementString("AccountNumber", ups.PayorAccount);
                    writer.WriteStartElement("Address");
                    writer.WriteStartElement("");
                    writer.WriteElementString("PostalCode", ups.PayorPostalCode);
                    writer.WriteElementString("CountryCode", ups.PayorCountryCode);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                else // Third Party
                {
                    // Any payor type other than Sender or Receiver is treated as third party,
                    // identified by account and postal code.
                    writer.WriteStartElement("");
                    writer.WriteStartElement("BillThirdParty");
                    writer.WriteStartElement("BillThirdPartyShipper");
                    writer.WriteElementString("AccountNumber", ups.PayorAccount);
                    writer.WriteStartElement("ThirdParty");
                    writer.WriteElementString("PostalCode", ups.PayorPostalCode);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Write the shipment service options
        /// </summary>
        private static void WriteShipmentServiceOptions(UpsAccountEntity account, UpsShipmentEntity ups, XmlTextWriter writer)
        {
            // When filling out a return shipment, no notification email is set on the ship from (who is now
            // acting as the ship to person). In this case; we need to nuke out all email correspondence.
            if (ups.Shipment.ReturnShipment && ups.ReturnService == (int) UpsReturnServiceType.Regular)
            {
                // Only return shipments using the Regular return service get this block; all other
                // shipments write nothing here.
                writer.WriteStartElement("ShipmentServiceOptions");

                // Always need the attribute filled in
                writer.WriteElementString("LabelDelivery", "");

                writer.WriteStartElement("Notification");

                // Up to three addresses are written, in this order: the ship email, the account
                // email, and the undeliverable-return email when it is not empty.
                writer.WriteElementString("EMail", UpsShipmentHelper.NormalizeEmail(ups.Shipment.ShipEmail));
                writer.WriteElementString("EMail", UpsShipmentHelper.NormalizeEmail(account.Email));

                // Make sure we don't blow because the ComboBox is empty
                // Also see bug #433
                if (ups.ReturnUndeliverableEmail.Length > 0)
                {
                    writer.WriteElementString("EMail", UpsShipmentHelper.NormalizeEmail(ups.ReturnUndeliverableEmail));
                }

                // The Memo and LabelDelivery elements are both written empty.
                writer.WriteElementString("Memo", "");

                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Write the international forms, or the import control details for the services that use them
        /// </summary>
        [ActionTiming]
        private static void WriteInternationalForms(UpsAccountEntity account, UpsShipmentEntity ups, XmlTextWriter writer)
        {
            bool isGroundSaver = UpsShipmentHelper.IsGroundSaverService((UpsServiceType) ups.Service);
            bool isMailInnovations = UpsShipmentHelper.IsMailInnovationsService((UpsServiceType) ups.Service);
            // The Canadian ground saver case is a ground saver service whose ship state is a
            // Canadian province. It is the only domestic case that continues past the check below.
            bool isCanadianGroundSaver = isGroundSaver && PostalCarrierSupport.IsProvinceInCanada(ups.Shipment.ShipStateProvCode);

            // Domestic shipments stop here, apart from ground saver to a Canadian province, which
            // goes on to the import control branch.
            if (ShipmentTypeManager.CreateForShipment(ups.Shipment).IsDomestic(ups.Shipment) && !isCanadianGroundSaver)
            {
                return;
            }

            // The paperless commercial invoice is only for services that are neither ground saver
            // nor Mail Innovations. The method returns after writing it, so import control never
            // follows an invoice.
            if (!(isGroundSaver | isMailInnovations) && ups.CommercialPaperlessInvoice)
            {
                writer.WriteStartElement("");
                writer.WriteElementString("", "");

                if (ups.PaperlessAdditionalDocumentation)
                {
                    writer.WriteElementString("", string.Empty);
                }

                foreach (ShipmentCustomsItemEntity item in ups.Shipment.CustomsItems)
                {
                    writer.WriteStartElement("");
                    writer.WriteElementString("", item.Description);
                    writer.WriteStartElement("");
                    // Quantity is cast to int, so 2.7 is sent as 2. The unit value uses the
                    // default decimal formatting.
                    writer.WriteElementString("", ((int) item.Quantity).ToString());
                    writer.WriteElementString("", item.UnitValue.ToString());
                    writer.WriteStartElement("");
                    writer.WriteElementString("", "");
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    // The harmonized code is written only when the item has one.
                    if (!string.IsNullOrEmpty(item.HarmonizedCode))
                    {
                        writer.WriteElementString("", item.HarmonizedCode);
                    }

                    string countryOfOrigin = item.CountryOfOrigin != "" ? item.CountryOfOrigin : "";
                    writer.WriteElementString("", countryOfOrigin);
                    writer.WriteEndElement();
                }

                // The order number and ship date follow the item list.
                writer.WriteElementString("", ups.Shipment.Order.OrderNumberComplete);
                writer.WriteElementString("", ups.Shipment.ShipDate.ToString(""));

                TermsOfSale termsOfSale = (TermsOfSale) ups.CommercialInvoiceTermsOfSale;
                CommercialInvoicePurpose2 purpose = (CommercialInvoicePurpose2) ups.CommercialInvoicePurpose;

                // Terms of sale are left out when the setting is NotSet.
                if (termsOfSale != TermsOfSale.NotSet)
                {
                    writer.WriteElementString("", GetTermsOfSaleText(termsOfSale));
                }

                // Purpose is always written. GetFreightPurpose throws for any purpose it does not
                // map, which stops the request before it is sent.
                writer.WriteElementString("", GetFreightPurpose(purpose));

                if (!string.IsNullOrEmpty(ups.CommercialInvoiceComments))
                {
                    writer.WriteElementString("", ups.CommercialInvoiceComments);
                }

                // Freight, insurance and other charges are each written only when the amount is
                // nonzero.
                if (ups.CommercialInvoiceFreight != decimal.Zero)
                {
                    writer.WriteStartElement("");
                    writer.WriteElementString("", ups.CommercialInvoiceFreight.ToString(""));
                    writer.WriteEndElement();
                }

                if (ups.CommercialInvoiceInsurance != decimal.Zero)
                {
                    writer.WriteStartElement("");
                    writer.WriteElementString("", ups.CommercialInvoiceInsurance.ToString(""));
                    writer.WriteEndElement();
                }

                if (ups.CommercialInvoiceOther != decimal.Zero)
                {
                    writer.WriteStartElement("");
                    writer.WriteElementString("", ups.CommercialInvoiceOther.ToString(""));
                    writer.WriteElementString("", "");
                    writer.WriteEndElement();
                }

                writer.WriteElementString("", UpsShipmentHelper.GetCountryDisplayName(account));
                writer.WriteEndElement();
                return;
            }

            // Ground saver and Mail Innovations get import control details instead. Other services
            // without a paperless invoice write nothing in this method.
            if (isGroundSaver | isMailInnovations)
            {
                WriteImportControlDescriptionToApi(ups, writer);
            }
        }

        /// <summary>
        /// Write the ground saver element
        /// </summary>
        private static void WriteGroundSaverElement(UpsShipmentEntity ups, XmlTextWriter writer)
        {
            UpsServiceType service = (UpsServiceType) ups.Service;

            // Only ground saver services get this element. The subclassification is added only for
            // the under-1-lb service, and the endorsement only when it is not None.
            if (UpsShipmentHelper.IsGroundSaverService(service))
            {
                writer.WriteStartElement("");

                if (service == UpsServiceType.UpsGroundSaverLessThan1Lb)
                {
                    writer.WriteElementString("", EnumDescriptions.GetApiValue((Subclassification2) ups.Subclassification));
                }

                if (ups.Endorsement != (int) EndorsementType.None)
                {
                    writer.WriteElementString("", EnumDescriptions.GetApiValue((EndorsementType) ups.Endorsement));
                }

                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Writer the package element for UPS
        /// </summary>
        private static void WriteUpsPackageElement(UpsShipmentEntity ups, XmlTextWriter writer)
        {
            var service = (UpsServiceType) ups.Service;

            // Mail Innovations package fields are written directly inside Shipment; other services
            // write nothing here.
            if (UpsShipmentHelper.IsMailInnovationsService(service))
            {
                EndorsementType upsEndorsement = (EndorsementType) ups.Endorsement;

                // The two international Mail Innovations services always send the File
                // endorsement, whatever endorsement is stored.
                if (service == UpsServiceType.UpsMailInnovationsIntEconomy ||
                    service == UpsServiceType.UpsMailInnovationsIntPriority)
                {
                    upsEndorsement = EndorsementType.File;
                }

                writer.WriteElementString("Endorsement", EnumDescriptions.GetApiValue(upsEndorsement));
                writer.WriteElementString("Subclassification", EnumDescriptions.GetApiValue((Subclassification2) ups.Subclassification));
                writer.WriteElementString("IrregularIndicator", EnumDescriptions.GetApiValue((IrregularIndicator2) ups.IrregularIndicator));
                // Cost center and package id are built by BuildTruncatedName from the stored value
                // and the shipment id. Commas are removed from the cost center only.
                string costCenter = UpsRequestWriter.BuildTruncatedName(ups.CostCenter, ups.ShipmentID, string.Empty);
                writer.WriteElementString("CostCenter", costCenter.Replace(",", string.Empty));
                string uspsPackageID = UpsRequestWriter.BuildTruncatedName(ups.UspsPackageID, ups.ShipmentID, string.Empty);
                writer.WriteElementString("PackageID", uspsPackageID);

                // International Mail Innovations shipments add an empty ShipmentContentsIndicator
                // flag.
                if (!ShipmentTypeManager.CreateForShipment(ups.Shipment).IsDomestic(ups.Shipment))
                {
                    writer.WriteElementString("ShipmentContentsIndicator", string.Empty);
                }
            }
        }

        /// <summary>
        /// Write Package details for Import control export from api
        /// </summary>
        [ActionTiming]
        private static void WriteImportControlDescriptionToApi(UpsShipmentEntity ups, XmlTextWriter writer)
        {
            var service = (UpsServiceType) ups.Service;

            // Load shipment customs items
            if (!ups.Shipment.CustomsItemsLoaded)
            {
                // Customs items may not be loaded yet. They are loaded through a short-lived
                // connection so the checks below see the full list.
                using (var adapter = new DataConnection2())
                {
                    ShipmentFilters.LoadCustomsItems(ups.Shipment, false, adapter);
                }
            }

            // If no customs items, then obviously nothing to write here.
            if (!ups.Shipment.CustomsItems.Any())
            {
                // With no customs items, no import control element is written at all.
                return;
            }

            // The service family is checked again because the element applies only to Mail
            // Innovations and ground saver.
            if (!UpsShipmentHelper.IsMailInnovationsOrGroundSaver(service))
            {
                return;
            }

            writer.WriteStartElement("ImportControlIndicator");

            writer.WriteElementString("ImportControlIndicator", "1");
            writer.WriteElementString("LabelFormatCode", "GIF");
            string importControlDescriptions = string.Empty;
            // At most three items are used. Each description is reduced to letters, digits and
            // spaces and cut to 35 characters, so "Wool Scarf (Red)" becomes "Wool Scarf Red".
            var customsItems = ups.Shipment.CustomsItems.Take(3);
            foreach (ShipmentCustomsItemEntity item in customsItems)
            {
                writer.WriteStartElement("ImportControlDescription");
                string description = Regex.Replace(item.Description, "[^a-zA-Z0-9 ]", string.Empty);
                description = description.Length < 35 ? description : description.Substring(0, 35);
                writer.WriteElementString("ImportControlDescription", description);
                writer.WriteEndElement();

                // The rate method description collects the raw descriptions, each followed by a
                // space. For example, "Shirt" and "Mug" give "Shirt Mug ".
                importControlDescriptions += string.Format("{0} ", item.Description);
            }

            // Write Unit Details
            writer.WriteStartElement("UnitDetail");
            writer.WriteElementString("MarksAndNumbers", string.Empty);
            writer.WriteElementString("Quantity", string.Empty);

            // The package mark code follows the label method rule in ShipInternal: EPL only when
            // EPL was requested, otherwise GIF.
            if (ups.Shipment.RequestedLabelFormat != -1)
            {
                writer.WriteElementString("PackageMarkCode", 
                    ups.Shipment.RequestedLabelFormat == (int)ThermalLanguage.EPL ? "EPL" : "GIF");
            }
            else
            {
                writer.WriteElementString("PackageMarkCode", "GIF");
            }

            // need Paper is 1, all in one is 3
            var uspsPaperMethod = ups.CustomsDocumentsOnly ? CustomsDocumentType.OnePagePerDocument : CustomsDocumentType.AllDocumentsInOnePage;
            // Documents-only shipments use OnePagePerDocument. All others use
            // AllDocumentsInOnePage, which also sends a description.
            writer.WriteElementString("UspsRateMethodCode", EnumDescriptions.GetApiValue(uspsPaperMethod));
            if (uspsPaperMethod == CustomsDocumentType.AllDocumentsInOnePage)
            {
                // The description is cut to 20 characters; "Shirt Mug " is 10 characters and is
                // sent whole.
                writer.WriteElementString("UspsRateMethodDesc", importControlDescriptions.Length > 20 ? 
                    importControlDescriptions.Substring(0, 20) :
                    importControlDescriptions);
            }

            // Write customs item description providing items is less than equal to 30
            foreach (ShipmentCustomsItemEntity item in ups.Shipment.CustomsItems.Take(30))
            {
                // Up to 30 customs items are written, each with its quantity, description, weight
                // and total value.
                writer.WriteStartElement("UnitDetailIndividualPackages");
                writer.WriteElementString("IndividualQuantity", item.Quantity.ToString());
                writer.WriteElementString("IndividualDescription", item.Description);
                writer.WriteStartElement("IndividualWeight");
                writer.WriteStartElement("UnitOfMeasurement");
                double itemWeight = item.Weight;
                // The weight unit comes from the first validation setting that matches this
                // service and the first package's packaging type; First throws if none matches.
                // Item weights are held in pounds and converted to that unit.
                var packageDetails = ServicePackageRule.ServicePackageValidationSettings.First(x =>
                    x.ServiceType == (UpsServiceType) ups.Service &&
                    (int) x.PackageType == ups.Packages[0].PackagingType);
                itemWeight = WeightUtility.Convert(WeightUnitOfMeasure.Pounds, packageDetails.WeightUnitOfMeasure, itemWeight);
                writer.WriteElementString("UnitOfMeasurementCode", packageDetails.WeightUnitOfMeasure == WeightUnitOfMeasure.Pounds ? "LBS" : "KGS");
                writer.WriteEndElement(); // UnitOfMeasurement close
                // Pounds are printed as a whole number, so 2.6 becomes "3"; kilograms are printed
                // with four decimals.
                writer.WriteElementString("IndividualWeight", packageDetails.WeightUnitOfMeasure == WeightUnitOfMeasure.Pounds ? string.Format("{0:0}", itemWeight) : string.Format("{0:0.0000}", itemWeight));
                writer.WriteEndElement(); // IndividualWeight close
                // The total value is unit value times quantity. For example, 12.50 times 3 gives
                // "37.50".
                decimal itemValue = item.UnitValue * (decimal) item.Quantity;
                writer.WriteElementString("UnitValue", itemValue.ToString("F2"));
                writer.WriteElementString("CountryOfOrigin", String.Empty);
                writer.WriteEndElement(); // UnitDetailIndividualPackages
            }

            writer.WriteEndElement(); // end UnitDetail element
            writer.WriteEndElement(); // end ImportControlIndicator
        }

        /// <summary>
        /// Returns the description of Frieght Commerical paperless invoice purpose
        /// </summary>
        private static string GetFreightPurpose(CommercialInvoicePurpose2 purpose)
        {
            // Maps each supported purpose to its two-digit code. Any other value throws
            // InvalidOperationException.
            switch (purpose)
            {
                case CommercialInvoicePurpose2.Purchase:
                    return "01";

                case CommercialInvoicePurpose2.Gift:
                    return "04";

                case CommercialInvoicePurpose2.Sample:
                    return "06";

                case CommercialInvoicePurpose2.Repair:
                    return "11";

                case CommercialInvoicePurpose2.Return:
                    return "16";

                case CommercialInvoicePurpose2.Personal:
                    return "18";

                default:
                    throw new InvalidOperationException("Invalid UpsCommercialInvoicePurpose " + purpose);
            }
        }

        /// <summary>
        /// Gets the Ups Terms Of Sale.
        /// </summary>
        public static string GetTermsOfSaleText(TermsOfSale termsOfSale)
        {
            // The API code comes from EnumDescriptions for the given terms value.
            return EnumDescriptions.GetApiValue(termsOfSale);
        }

        /// <summary>
        /// Write Notification Elements
        /// </summary>
        private static void WriteShipmentNotification(UpsShipmentEntity ups, XmlTextWriter writer)
        {
            // One list per notification type, filled from three sources.
            List<string> regularEmails = new List<string>();
            List<string> quantumViewEmails = new List<string>();
            List<string> paperlessEmails = new List<string>();

            // Sender flags apply to the origin email, recipient flags to the ship email, and other
            // flags to the extra address. One flag value can add the same address to several
            // lists.
            EvaluateNotifyType(ups.EmailNotifySender, ups.Shipment.OriginEmail, regularEmails, quantumViewEmails, paperlessEmails);
            EvaluateNotifyType(ups.EmailNotifyRecipient, ups.Shipment.ShipEmail, regularEmails, quantumViewEmails, paperlessEmails);

            EvaluateNotifyType(ups.EmailNotifyOther, ups.EmailNotifyOtherAddress, regularEmails, quantumViewEmails, paperlessEmails);

            // Blank entries are dropped and exact duplicates removed within each list.
            regularEmails = regularEmails.Where(x => x.Trim().Length > 0).Distinct().ToList();
            quantumViewEmails = quantumViewEmails.Where(x => x.Trim().Length > 0).Distinct().ToList();
            paperlessEmails = paperlessEmails.Where(x => x.Trim().Length > 0).Distinct().ToList();

            // This flag is shared so the extra fields go only into the first non-empty
            // notification. Example: sender Shipment|Delivery and recipient Delivery produce code
            // "6" with the sender plus the extras, then code "8" with both addresses and no
            // extras.
            bool alreadyWrittenEMail = false;
            WriteShipmentNotificationType(ups, writer, regularEmails, "6", ref alreadyWrittenEMail);
            WriteShipmentNotificationType(ups, writer, quantumViewEmails, "012", ref alreadyWrittenEMail);
            WriteShipmentNotificationType(ups, writer, paperlessEmails, "8", ref alreadyWrittenEMail);
        }

        /// <summary>
        /// Evaluate the flags and add the appropriate emails from the shipment
        /// </summary>
        private static void EvaluateNotifyType(int flags, string email, List<string> regularEmails, List<string> quantumViewEmails, List<string> paperlessEmails)
        {
            // Each bit is tested on its own, so flags of 0 add nothing. Blank addresses are still
            // added; the caller filters them out.
            email = UpsShipmentHelper.NormalizeEmail(email);

            if ((flags & (int) UpsEmailNotifyType.Shipment) != 0)
            {
                regularEmails.Add(email);
            }

            if ((flags & (int) UpsEmailNotifyType.Exception) != 0)
            {
                quantumViewEmails.Add(email);
            }

            if ((flags & (int) UpsEmailNotifyType.Delivery) != 0)
            {
                paperlessEmails.Add(email);
            }
        }

        /// <summary>
        /// Write notification type out to the api writer
        /// </summary>
        private static void WriteShipmentNotificationType(UpsShipmentEntity ups, XmlTextWriter writer, List<string> emailAddresses, string apiNotificationCode, ref bool alreadyWritten)
        {
            // An empty list writes no Notification and leaves the flag unchanged, so the next type
            // receives the extra fields.
            if (emailAddresses.Count == 0)
            {
                return;
            }

            writer.WriteStartElement("Notification");
            writer.WriteElementString("NotificationCode", apiNotificationCode);
            writer.WriteStartElement("EMail");

            foreach (string emailAddress in emailAddresses)
            {
                writer.WriteElementString("EMailAddress", UpsShipmentHelper.NormalizeEmail(emailAddress));
            }

            // We only write the other stuff on the first notification type
            if (!alreadyWritten)
            {
                writer.WriteElementString("UndeliverableEMailAddress", UpsShipmentHelper.NormalizeEmail(ups.Shipment.OriginEmail));
                writer.WriteElementString("FromEMailAddress", UpsShipmentHelper.NormalizeEmail(ups.EmailNotifyFrom));
                writer.WriteElementString("memo", ups.EmailNotifyMessage);
                // A subject setting of 1 sends "03"; any other value sends an empty string.
                writer.WriteElementString("SubjectCode", ups.EmailNotifySubject == 1 ? "03" : "");
                alreadyWritten = true;
            }

            writer.WriteEndElement(); // EMail
            writer.WriteEndElement(); // Notification
        }

        /// <summary>
        /// Register the UPS Packages
        /// </summary>
        private static ServiceResult<UpsRequestContext> RegisterPackageTransaction(ShipmentEntity shipment, XPathNavigator requestNode)
        {
            // The second request uses Code6 and an account validated again for the same shipment.
            UpsAccountEntity account = UpsRequestWriter.GetValidatedAccount(shipment, new UpsAccountRepository());

            XmlTextWriter writer = UpsXmlApi.CreateRequest(UpsToolResultCode.Code6, account);

            // The digest is read from the confirm reply and is empty when the reply lacks it.
            string responseSoap = XPathReader.GetValue(requestNode, "//ShipmentConfirmResponse/ShipmentDigest", "");

            writer.WriteElementString("ShipmentConfirmResponse", responseSoap);

            // Process the request
            ServiceResult<UpsRequestContext> miResult = new ServiceResult<UpsRequestContext>("");

            // Sent with SendRequest rather than the client-taking variant that ShipInternal uses.
            ApiResponse response = UpsXmlApi.SendRequest(writer);

            XmlDocument xmlReply = response.ResponseDocument;

            // The context pairs the confirm navigator with this reply. ApplyShipmentResponse reads
            // cost, tracking and labels from ResponseDocument, and billing weight from
            // ResponseNavigator.
            UpsRequestContext context = new UpsRequestContext
            {
                Shipment = shipment,
                ResponseNavigator = requestNode,
                ResponseDocument = xmlReply,
                Account = account
            };

            miResult.RecordTransaction(TelemetricEventType.GetLabel, response.TransactionId);
            miResult.SetValue(context);

            return miResult;
        }

        /// <summary>
        /// Apply the response of a registered package to the shipment
        /// </summary>
        [ActionTiming]
        public static void ApplyShipmentResponse(UpsRequestContext context)
        {
            ShipmentEntity shipment = context.Shipment;
            XPathNavigator requestNode = context.ResponseNavigator;
            XmlDocument xmlReply = context.ResponseDocument;
            UpsAccountEntity account = context.Account;

            XPathNavigator responseNode = xmlReply.CreateNavigator();

            // Cost defaults to 0 and the tracking number to empty when missing. Tracking status is
            // reset to Pending.
            shipment.ShipmentCost = XPathReader.GetDecimalValue(responseNode, "//ShipmentConfirmResponse/ShipmentCharges/TotalCharges/MonetaryValue", 0M, false);
            shipment.TrackingNumber = XPathReader.GetValue(responseNode, "//ShipmentConfirmResponse/ShipmentIdentificationNumber", "");
            shipment.TrackingStatus = TrackingState.Pending;
            // The published charge is saved before a negotiated rate may replace the cost.
            // Example: published 25.40 and negotiated 19.10 give a cost of 19.10, with 25.40 kept
            // as published.
            shipment.Ups.PublishedCharges = shipment.ShipmentCost;
            if (account.RateType == (int) UpsRateType.Shipper)
            {
                // This value is only returned for the shipper type rates
                decimal negotiatedRate = XPathReader.GetDecimalValue(responseNode, "//ShipmentConfirmResponse/NegotiatedRates/NetSummaryCharges/GrandTotal/MonetaryValue", -1M, false);
                // The -1 default marks a missing value, so a negotiated rate of 0 still counts.
                if (negotiatedRate >= 0)
                {
                    shipment.Ups.NegotiatedRate = true;
                    shipment.ShipmentCost = negotiatedRate;
                }
            }

            // UPS likes to change the WeightType on us; so store there value back
            double billed = XPathReader.GetDoubleValue(requestNode, "//ShipmentConfirmResponse/BillingWeight/Weight", shipment.TotalWeight, false);
            // Billed weight falls back to the total weight. A billed weight above the total is
            // dimensional, otherwise actual; for example, total 10 and billed 12 is dimensional.
            shipment.BilledWeight = billed;
            shipment.BilledType = shipment.BilledWeight > shipment.TotalWeight ? (int) BillableWeightType.DimensionalWeight : (int) BillableWeightType.ActualWeight;

            // UPS package info
            int i = 0;
            // Result nodes are paired with packages by index, and the loop stops when either runs
            // out.
            XPathNodeIterator packages = responseNode.Select("//ShipmentConfirmResponse/PackageResults");
            while (packages.MoveNext() && i < shipment.Ups.Packages.Count)
            {
                XPathNavigator node = packages.Current.Clone();

                UpsPackageEntity package = shipment.Ups.Packages[i];
                package.TrackingNumber = XPathReader.GetValue(node, "TrackingNumber", "").Trim();

                // For Mail Innovations, the USPS PIC number is stored, and a nonblank CN22 number
                // fills a blank USPS tracking number. Shipment-level values are reassigned for
                // each package, so the last package's values remain.
                if (UpsShipmentHelper.IsMailInnovationsService((UpsServiceType) shipment.Ups.Service))
                {
                    package.UspsTrackingNumber = XPathReader.GetValue(node, "USPSPICNumber", "").Trim();
                    shipment.Ups.UspsTrackingNumber = package.UspsTrackingNumber;
                    shipment.Ups.Cn22Number = XPathReader.GetValue(node, "CN22Number", "");

                    if (!string.IsNullOrWhiteSpace(shipment.Ups.Cn22Number))
                    {
                        if (string.IsNullOrWhiteSpace(shipment.Ups.UspsTrackingNumber))
                        {
                            shipment.Ups.UspsTrackingNumber = shipment.Ups.Cn22Number;
                        }

                        if (string.IsNullOrWhiteSpace(package.UspsTrackingNumber))
                        {
                            package.UspsTrackingNumber = shipment.Ups.Cn22Number;
                        }
                    }

                    // A nonblank USPS number replaces the UPS tracking number on both the package
                    // and the shipment.
                    if (!string.IsNullOrWhiteSpace(package.UspsTrackingNumber))
                    {
                        package.TrackingNumber = package.UspsTrackingNumber;
                        shipment.TrackingNumber = package.TrackingNumber;
                        shipment.TrackingStatus = TrackingState.Pending;
                    }
                }

                // Only save the label images of the packages being returned to the customer and not the user
                // See Bug #1177
                if (!shipment.ReturnShipment || UpsShipmentHelper.IsPrintReturnLabel((UpsReturnServiceType) shipment.Ups.ReturnService))
                {
                    // Outbound labels are always stored. Return labels are stored only when the
                    // return service prints a label.
                    AddImageResourceToEntity(node, package, (ThermalLanguage?) shipment.ActualLabelFormat);
                }
                i++;
            }

            // Shipment-level documents are handled after all packages.
            DownloadMIImagesAndDocs(responseNode, shipment);
        }

        /// <summary>
        /// Download the images from api's returned nodes into the given package
        /// </summary>
        private static void DownloadMIImagesAndDocs(XPathNavigator node, ShipmentEntity shipment)
        {
            // Documents are stored only when the reply's status code is "1".
            if (XPathReader.GetValue(node, "//ShipmentConfirmResponse/Response/ResponseStatusCode", "") != "1")
            {
                return;
            }

            // MI returns all of its documents as one large package.
            string eledocs = XPathReader.GetValue(node, "//ShipmentConfirmResponse/ShipmentResults/Documents/ElectronicDocument", "");
            // A single ElectronicDocument is stored under the first package's id. Without one,
            // each EncodedDocument is stored instead.
            if (!string.IsNullOrWhiteSpace(eledocs))
            {
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(eledocs)))
                {
                    ImageStore.CreateFromBytes(ms.ToArray(), shipment.Ups.Packages.First().UpsPackageID, "", true);
                }
            }
            else
            {
                XPathNodeIterator edoc = node.Select("//ShipmentConfirmResponse/ShipmentResults/Documents/Document/EncodedDocument");

                // MoveNext positions the iterator on the first node. The loop then runs Count
                // times and advances after each store; the first document gets the first key and
                // later ones an index-based key.
                if (edoc.MoveNext())
                {
                    for (int i = 0; i < edoc.Count; i++)
                    {
                        using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(edoc.Current.Value)))
                        {
                            ImageStore.CreateFromBytes(ms.ToArray(),
                                shipment.Ups.Packages.First().UpsPackageID,
                                i == 0 ? "" : string.Format("", i),
                                true);
                        }
                        edoc.MoveNext();
                    }
                }
            }
        }

        /// <summary>
        /// Private util function to add images to the package
        /// </summary>
        private static void AddImageResourceToEntity(XPathNavigator requestNode, UpsPackageEntity package, ThermalLanguage? thermalLanguage)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                // When this lookup returns a nonblank value, RemoveRecord is called for the
                // package id, that single image is stored, and the method returns.
                string base64Data = XPathReader.GetValue(requestNode, "//LabelImage/GraphicImage", "");
                if (!string.IsNullOrWhiteSpace(base64Data))
                {
                    EntityKeyFormatter.RemoveRecord(package.UpsPackageID);
                    AddUpsImage("", base64Data);
                    return;
                }

                // Otherwise every matching image is stored, keyed by its index, after the same
                // RemoveRecord call.
                XPathNodeIterator images = requestNode.Select("//LabelImage/GraphicImage");
                if (images.MoveNext())
                {
                    EntityKeyFormatter.RemoveRecord(package.UpsPackageID);

                    int i = 0;
                    while (i < images.Count)
                    {
                        AddUpsImage(i == 0 ? "" : string.Format("", i), images.Current.Value);
                        i++;
                        images.MoveNext();
                    }
                }
            }

            // Utility method to add image binary data to a package.
            void AddUpsImage(string labelDataKey, string base64Image)
            {
                using (MemoryStream imageStream = new MemoryStream(Convert.FromBase64String(base64Image)))
                {
                    // Without a thermal language, the image is rotated 90 degrees, resampled to an
                    // 800 by 1201 region from the top-left corner, and saved as GIF. Thermal
                    // labels are stored as their decoded bytes unchanged.
                    if (!thermalLanguage.HasValue)
                    {
                        // UPS ->lately is sending receipts rotated 90 degrees, so we need to rotate them back
                        using (Image image = Image.FromStream(imageStream))
                        {
                            imageStream.Position = 0;
                            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            using (Image newImage = GraphicsHelper.ResampleRegion(image, 0, 0, 800, 1201))
                            using (MemoryStream croppedStream = new MemoryStream())
                            {
                                newImage.Save(croppedStream, ImageFormat.Gif);
                                ImageStore.CreateFromBytes(croppedStream.ToArray(), package.UpsPackageID, labelDataKey, true);
                            }
                        }
                    }
                    else
                    {
                        ImageStore.CreateFromBytes(imageStream.ToArray(), package.UpsPackageID, labelDataKey, true);
                    }
                }
            }
        }
    }
}
