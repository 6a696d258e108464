/*
 * Builds an XML label request for a postal shipment, sends it to the postal web tools service over
 * HTTP and returns the raw response text without parsing it. SubmitNoPostage is the entry point:
 * it rejects packaging the service cannot take, has GetRequest build the XML, and logs the request
 * and response around ProcessShipmentRequest. GetRequest and ProcessShipmentRequest branch on the
 * same facts (domestic destination or not, express mail or not), so the XML root element and the
 * URL suffix stay paired, and a change to one branch needs a matching change in the other. The
 * writer methods share helpers that map enums to the service's codes and split weights into pounds
 * and ounces. The class keeps no fields, so nothing carries over between calls.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Static methods for communicating with the postal web tools service
    /// </summary>
    public static class PostalWebClient
    {

        /// <summary>
        /// Process the shipment request
        /// </summary>
        public static ResponseContext SubmitNoPostage(PostalShipmentEntity shipment, ServiceResult<ShipmentContext2> telemetry)
        {
            // Check for bad packaging types
            PostalPackagingType packagingType = (PostalPackagingType) shipment.PackagingType;
			// These five packaging types are refused before any XML is built or any network call
			// is made, so an unsupported choice fails fast with a message that names the packaging
			// and the shipment type.
			if (packagingType == PostalPackagingType.FlatRatePaddedEnvelope ||
				packagingType == PostalPackagingType.FlatRateLegalEnvelope ||
				packagingType == PostalPackagingType.RateRegionalBoxA ||
				packagingType == PostalPackagingType.RateRegionalBoxB ||
				packagingType == PostalPackagingType.RateRegionalBoxC)
            {
                throw new ShippingException(string.Format(
                    "{0} packaging is not valid for a {1} shipment.",
					EnumDescriptions.GetDescription(packagingType),
					ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.PostalWebTools).ShipmentTypeName));
            }

            // Can't ship soft packs taller than 3/4 inch with USPS
            if (packagingType == PostalPackagingType.CubicSoftPack && shipment.DimsHeight > .75)
            {
                // The limit is inclusive: a soft pack with DimsHeight 0.75 passes, while 0.8 is
                // rejected here.
                throw new ShippingException(string.Format(
                    "{0} packaging items must have a height less than or equal to 3/4 of an inch. "+
                    "Adjust the height to be 3/4 or less to use this packaging type and then try again.",
                    EnumDescriptions.GetDescription(packagingType)));
            }

            // get the xml to use
            string requestXml = GetRequest(shipment);

            // The request is logged before the call, so it is recorded even if the call fails. The
            // response is logged only when ProcessShipmentRequest returns, because any failure
            // there is rethrown and skips the next log line.
            ApiLogEntry apiLogEntry = new ApiLogEntry(ApiLogSource.UspsNoPostage, "CalculateNoPostage");
            apiLogEntry.LogRequest(requestXml);

            // get the response
            string responseXml = ProcessShipmentRequest(shipment, requestXml, telemetry);

            apiLogEntry.LogResponse(responseXml);

            // The caller gets the unparsed response XML together with the shipment it belongs to,
            // and reading the result is left to the caller.
            return new ResponseContext { Shipment = shipment, ResponseXml = responseXml };
        }

        /// <summary>
        /// Create the rate inquiry xml request
        /// </summary>
        private static string GetRequest(PostalShipmentEntity shipment)
        {
            // The XML is built in memory and returned as a string. No XML declaration is written,
            // because WriteStartDocument is never called, so the text starts at the root element.
            using (StringWriter stringWriter = new StringWriter())
            {
                // Indented formatting only adds whitespace between elements. It makes the logged
                // request readable and does not change the data.
                XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter);
                xmlWriter.Formatting = Formatting.Indented;

                // Exactly one writer runs, and each writes a single root element. The same
                // domestic and express tests pick the URL in ProcessShipmentRequest, so the two
                // choices must stay in step.
                if (PostalCarrierSupport.IsDomesticCountry(shipment.Shipment.ShipPerson))
                {
                    // Express mail is special
                    if (shipment.Service == (int) PostalServiceType.ExpressMail)
                    {
                        // Express mail goes to its own writer, which adds title, email and
                        // signature-waiver fields that the first class writer does not send.
                        WriteTelexV2Request(xmlWriter, shipment);
                    }
                    // its first class or standard post
                    else
                    {
                        // Every other domestic service ends up here. GetMailClass throws
                        // ShippingException for any service it does not map, so an unmapped
                        // domestic service fails while the XML is being built.
                        Write_RequesttoUSPST(xmlWriter, shipment);
                    }    
                }
                // International
                else
                {
                    // Every non-domestic destination takes the international path, and its root
                    // element name depends on the service. GetIntlXmlStart throws if the service
                    // is not one of the three international ones.
                    WriteIntlRequest(xmlWriter, shipment);
                }

                // ToString returns everything written to the StringWriter, which is the finished
                // request because the root element was closed by the writer method.
                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Writes our xml request for express mail
        /// </summary>
        [ActionTiming]
        private static void WriteTelexV2Request(XmlTextWriter writer, PostalShipmentEntity shipment)
        {
            // Both address views are built from the same ShipmentEntity, and the "Origin" and
            // "Ship" prefixes select the sender and recipient fields.
            ShipmentEntity sourceShipment = shipment.Shipment;
            AddressEntity fromPerson = new AddressEntity(sourceShipment, "Origin");
            AddressEntity toPerson = new AddressEntity(sourceShipment, "Ship");

            // The two attributes come from settings and are written on the root element before any
            // child element. XmlTextWriter only allows attributes right after WriteStartElement,
            // so this order is required.
            writer.WriteStartElement("TelexV2RequestNet");
            writer.WriteAttributeString("CertifiedRate", PostalWebToolsSettings.GetCertifiedRate());
            writer.WriteAttributeString("SingleHeightDefault", PostalWebToolsSettings.GetSingleHeightDefault());
            // Elements with empty values are still written, which keeps the full set of element
            // names in every request.
            writer.WriteElementString("PackageCount", "");
            writer.WriteElementString("PickupDate", "");
            writer.WriteElementString("PickupTime", "");
            writer.WriteElementString("PickupLocation", "");
            writer.WriteElementString("FromName", fromPerson.Name);
            writer.WriteElementString("FromTitle", fromPerson.Title);
            writer.WriteElementString("FromCompany", fromPerson.Company);
            // The second street line is joined to the first with a CRLF instead of going in its
            // own element. For example, "12 Main St" and "Suite 4" are sent as one value on two
            // lines, and an empty Street2 adds nothing.
            writer.WriteElementString("FromAddress1", fromPerson.Street1 + (fromPerson.Street2.Length > 0 ? "\r\n" + fromPerson.Street2 : ""));
            writer.WriteElementString("FromCity", fromPerson.City);
            writer.WriteElementString("FromState", fromPerson.StateProvCode);
            writer.WriteElementString("FromCountry", CountryCatalog.GetCountryName(fromPerson.CountryCode));
            writer.WriteElementString("FromZip5", fromPerson.PostalCode);
            writer.WriteElementString("FromPhone", fromPerson.Phone);
            writer.WriteElementString("FromEmail", fromPerson.Email);
            writer.WriteElementString("ToName", toPerson.Name);
            writer.WriteElementString("ToTitle", toPerson.Title);
            writer.WriteElementString("ToCompany", toPerson.Company);
            writer.WriteElementString("ToAddress1", toPerson.Street1 + (toPerson.Street2.Length > 0 ? "\r\n" + toPerson.Street2 : ""));
            writer.WriteElementString("ToCity", toPerson.City);
            writer.WriteElementString("ToState", toPerson.StateProvCode);
            writer.WriteElementString("ToCountry", CountryCatalog.GetCountryName(toPerson.CountryCode));
            writer.WriteElementString("ToZip5", toPerson.PostalCode);
            writer.WriteElementString("ToPhone", toPerson.Phone);
            if(toPerson.Email.Length == 10)
            {
                writer.WriteElementString("ToEmail", toPerson.Email);
            }
          
            // TotalWeight is in pounds and is rounded up to whole ounces. For example, 2.3 lb is
            // 36.8 oz, which becomes 37. A zero or negative weight becomes 1 oz, so the service
            // never receives 0.
            int weight = (int)Math.Ceiling(sourceShipment.TotalWeight*16.0);
            if (weight <= 0)
            {
                weight = 1;
            }

            // Parameterless ToString on an int gives plain digits, such as "37".
            writer.WriteElementString("WeightInOunces", weight.ToString());
            writer.WriteElementString("ContainerType", "");
            writer.WriteElementString("Machinable", "");
            // Signature waiver flag
            writer.WriteElementString("SignatureService", shipment.ExpressSignatureWaiver ? "Y" : "N");
            writer.WriteElementString("Container", "");
            writer.WriteElementString("FootnoteData", "");
            writer.WriteElementString("Instructions", "");
            // The ship date is converted to local time and formatted with the current culture's
            // short date pattern ("d"), so the text depends on the machine's culture settings.
            writer.WriteElementString("ShipDate", string.Format("{0:d}", sourceShipment.ShipDate.ToLocalTime()));
            
            // Customs elements are appended at the end of the root element, and only when customs
            // is required.
            WriteCustomsInfo(writer, shipment);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the customs goods and content type, when the shipment requires customs
        /// </summary>
        private static void WriteCustomsInfo(XmlTextWriter writer, PostalShipmentEntity shipment)
        {
            // Whether customs is needed is decided by the shipment type for the shipment's
            // addresses. When it is not needed, nothing at all is written, not even an empty
            // GoodsDescription.
            if (ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.PostalWebTools).IsCustomsRequired(shipment.Shipment))
            {
                WriteGoodsDescriptionElement(writer, shipment);

                // CustomsContentType is stored as an int and cast to the enum.
                // GetCustomsContentType throws InvalidOperationException for any value without a
                // mapping, which stops the request from being built.
                PostalCategoryKind contentTypeEnum = (PostalCategoryKind) shipment.CustomsContentType;
                writer.WriteElementString("ContentType", GetCustomsContentType(contentTypeEnum));

                // Only write out the description if the content type is "OTHER"
                if (contentTypeEnum == PostalCategoryKind.Other2)
                {
                    writer.WriteElementString("ContentDescription", shipment.CustomsContentDescription);
                }
            }
        }

        /// <summary>
        /// Writes our xml request for first class and standard post mail
        /// </summary>
        [ActionTiming]
        private static void Write_RequesttoUSPST(XmlTextWriter writer, PostalShipmentEntity shipment)
        {
            // The shape is close to the express request, but names come from PersonName2's
            // FullName rather than the Name field, and no title or email elements are written.
            ShipmentEntity sourceShipment = shipment.Shipment;
            
            AddressEntity fromPerson = new AddressEntity(sourceShipment, "Origin");
            AddressEntity toPerson = new AddressEntity(sourceShipment, "Ship");

            // Make sure to set the first string in the start element
            if (shipment.Confirmation == (int) PostalCategory.Delivery)
            {
                writer.WriteStartElement("USPSTNewRequestNet");
            }
            else
            {
                writer.WriteStartElement("USPSTNewRequestNet");
            }

            // As in the express writer, the attributes must directly follow the start element.
            writer.WriteAttributeString("CertifiedRate", PostalWebToolsSettings.GetCertifiedRate());
            writer.WriteAttributeString("SingleHeightDefault", PostalWebToolsSettings.GetSingleHeightDefault());
            writer.WriteElementString("PackageCount", "");
            writer.WriteElementString("PickupDate", "");
            writer.WriteElementString("FromName", new PersonName2(fromPerson).FullName);
            writer.WriteElementString("FromCompany", fromPerson.Company);
            writer.WriteElementString("FromAddress1", fromPerson.Street1 + (fromPerson.Street2.Length > 0 ? "\r\n" + fromPerson.Street2 : ""));
            writer.WriteElementString("FromCity", fromPerson.City);
            writer.WriteElementString("FromState", fromPerson.StateProvCode);
            writer.WriteElementString("FromCountry", CountryCatalog.GetCountryName(fromPerson.CountryCode));
            writer.WriteElementString("FromZip5", fromPerson.PostalCode);
            writer.WriteElementString("FromPhone", fromPerson.Phone);
            writer.WriteElementString("ToName", new PersonName2(toPerson).FullName);
            writer.WriteElementString("ToCompany", toPerson.Company);
            writer.WriteElementString("ToAddress1", toPerson.Street1 + (toPerson.Street2.Length > 0 ? "\r\n" + toPerson.Street2 : ""));
            writer.WriteElementString("ToCity", toPerson.City);
            writer.WriteElementString("ToState", toPerson.StateProvCode);
            writer.WriteElementString("ToCountry", CountryCatalog.GetCountryName(toPerson.CountryCode));

            writer.WriteElementString("ToZip5", toPerson.PostalCode);
            writer.WriteElementString("ToPhone", toPerson.Phone);

            // The weight rounds up the same way as in the express writer: 0.5 lb becomes 8 oz,
            // 0.51 lb becomes 8.16 and then 9 oz, and 0 becomes 1 oz.
            int weight = (int)Math.Ceiling(sourceShipment.TotalWeight*16.0);
            if (weight <= 0)
            {
                weight = 1;
            }

            writer.WriteElementString("WeightInOunces", weight.ToString());
            // Service is cast from its stored int to look up the service's one-letter class code.
            writer.WriteElementString("MailClass", GetMailClass((PostalServiceType)shipment.Service));
            writer.WriteElementString("Machinable", "");
            writer.WriteElementString("Container", "");
            writer.WriteElementString("ShipDate", string.Format("{0:d}", sourceShipment.ShipDate.ToLocalTime()));
            writer.WriteElementString("FootnoteData", "");
            
            // The same customs rule as express mail applies: the block is added only when the
            // shipment type requires customs.
            WriteCustomsInfo(writer, shipment);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes out our IntlRateRequest xml
        /// </summary>
        [ActionTiming]
        private static void WriteIntlRequest(XmlTextWriter writer, PostalShipmentEntity shipment)
        {
            // International requests always carry the goods description, content type and weights,
            // without the customs-required check the domestic writers use.
            ShipmentEntity sourceShipment = shipment.Shipment;
            AddressEntity fromPerson = new AddressEntity(sourceShipment, "Origin");
            AddressEntity toPerson = new AddressEntity(sourceShipment, "Ship");
            
            // The root element name is the service prefix plus "Request", for example
            // "IntlPriorityRequest". The same prefix is used in the URL that
            // ProcessShipmentRequest builds.
            writer.WriteStartElement(GetIntlXmlStart(shipment) + "Request");
            writer.WriteAttributeString("CertifiedRate", PostalWebToolsSettings.GetCertifiedRate());
            writer.WriteAttributeString("SingleHeightDefault", PostalWebToolsSettings.GetSingleHeightDefault());

            // Basic Info
            writer.WriteElementString("FromName", fromPerson.Name);
            writer.WriteElementString("FromTitle", fromPerson.Title);
            writer.WriteElementString("FromCompany", fromPerson.Company);
            writer.WriteElementString("FromAddress1", fromPerson.Street1 + (fromPerson.Street2.Length > 0 ? "\r\n" + fromPerson.Street2 : ""));
            writer.WriteElementString("FromCity", fromPerson.City);
            if (fromPerson.AdjustedCountryCode == "CA")
            {
                writer.WriteElementString("FromAddress2", fromPerson.Street2);
            }
            writer.WriteElementString("FromState", fromPerson.StateProvCode);
            writer.WriteElementString("FromCountry", CountryCatalog.GetCountryName(fromPerson.CountryCode));
            writer.WriteElementString("FromZip5", fromPerson.PostalCode);
            writer.WriteElementString("FromPhone", fromPerson.Phone);
            writer.WriteElementString("FromEmail", fromPerson.Email);

            writer.WriteElementString("ToName", toPerson.Name);
            writer.WriteElementString("ToTitle", toPerson.Title);
            writer.WriteElementString("ToCompany", toPerson.Company);
            writer.WriteElementString("ToCity", toPerson.City);
            writer.WriteElementString("ToAddress1", toPerson.Street1);
            writer.WriteElementString("ToAddress2", toPerson.Street2);
            writer.WriteElementString("ToProvince", toPerson.StateProvCode);
            writer.WriteElementString("ToCountry", CountryCatalog.GetCountryName(toPerson.CountryCode));
            // The recipient gets both a country name and a code. The code comes from settings
            // using the adjusted country code, while the name uses the raw country code.
            writer.WriteElementString("ToCountryCode", PostalWebToolsSettings.GetCountryCode(toPerson.AdjustedCountryCode));
            writer.WriteElementString("ToAddress3", toPerson.Street3);
            writer.WriteElementString("ToPOBoxFlag", "N");
            writer.WriteElementString("ToFax", toPerson.Fax);

            // International Express requests leave out the insurance flag and price type. All
            // other international services send "N" for insurance and a price type derived from
            // the packaging.
            if (shipment.Service != (int) PostalServiceType.InternationalExpress)
            {
                writer.WriteElementString("Insurance", "N");
                writer.WriteElementString("PriceType", GetPriceType((PostalPackagingType) shipment.PackagingType));
            }

            // Each customs item gets its own entry under GoodsDescription, written before the
            // package totals.
            WriteGoodsDescriptionElement(writer, shipment);
            
            // Content Info

            // The size of the box is dependent on how many items are in it
            WeightValue conversion = ConvertShipmentWeightToPoundsAndOunces(shipment.Shipment.TotalWeight, shipment.Shipment.CustomsItems);

            // The package weight is the larger of the summed item weights and the shipment weight,
            // split into separate pound and ounce values.
            writer.WriteElementString("WeightLbs", conversion.Pounds.ToString());
            writer.WriteElementString("WeightOz", conversion.Ounces.ToString());
            // Unlike the domestic path, the content type is always written here, so an unmapped
            // content type throws for every international shipment.
            PostalCategoryKind contentTypeEnum = (PostalCategoryKind)shipment.CustomsContentType;
            writer.WriteElementString("ContentType", GetCustomsContentType(contentTypeEnum));

            // Only write out the description if the content type is "OTHER"
            if (contentTypeEnum == PostalCategoryKind.Other2)
            {
                writer.WriteElementString("ContentDescription", shipment.CustomsContentDescription);
            }

            // These elements are written empty, so the service receives them with no value.
            writer.WriteElementString("Quantity", "");
            writer.WriteElementString("Machinable", "");
            writer.WriteElementString("ModifiedBy", "");

            if (toPerson.AdjustedCountryCode == "CA" && shipment.Service != (int) PostalServiceType.InternationalExpress)
            {
                writer.WriteElementString("ToCountryPostal", fromPerson.PostalCode);
            }

            // The ship date uses local time and the current culture's short date pattern, the same
            // as the domestic requests.
            writer.WriteElementString("ShipDate", string.Format("{0:d}", sourceShipment.ShipDate.ToLocalTime()));
            
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the xml element of the package array, and then writes out 
        /// the packages individually.
        /// </summary>
        private static void WriteGoodsDescriptionElement(XmlTextWriter writer, PostalShipmentEntity shipment)
        {
            // An empty CustomsItems collection still produces an empty GoodsDescription element.
            writer.WriteStartElement("GoodsDescription");

            foreach (ShipmentCustomsItemEntity item in shipment.Shipment.CustomsItems)
            {
                // Quantity is cast to decimal so the line total stays in decimal arithmetic. For
                // example, a unit value of 2.50 with quantity 3 gives 7.50.
                decimal totalValue = item.UnitValue * (decimal)item.Quantity;

                writer.WriteStartElement("Descriptions");
                writer.WriteElementString("Description", item.Description);
                writer.WriteElementString("Quantity", item.Quantity.ToString());
                // The invariant culture always writes a period as the decimal separator, whatever
                // the machine's culture.
                writer.WriteElementString("TotalValue", totalValue.ToString(CultureInfo.InvariantCulture));

                // Split the weight into pounds and ounces
                WeightValue conversion = new WeightValue(item.Weight > 0 ? item.Weight : 0.0625);

                // An item weight of zero or less is replaced by 0.0625 lb (one ounce) before it is
                // split, so every item reports a positive weight.
                writer.WriteElementString("WeightLbs", conversion.Pounds.ToString());
                writer.WriteElementString("WeightOz", conversion.Ounces.ToString());

                writer.WriteElementString("HSTariffNumber", item.HarmonizedCode);
                writer.WriteElementString("CountryOfOrigin", CountryCodeHelper.GetOriginCountryName(item.CountryOfOrigin));

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Converts our weight (eg 4.5 pounds) into two separate weight values (eg, 4 pounds, and .5 pounds (8 ounces))
        /// </summary>
        private static WeightValue ConvertShipmentWeightToPoundsAndOunces(double shipmentWeight, EntityCollection<ShipmentCustomsItemEntity> items)
        {
            // Each item contributes its weight, or 0.0625 lb when its weight is zero or less. An
            // empty collection sums to 0, which leaves the shipment weight to decide.
            double nonZero = items.Sum(item => item.Weight > 0 ? item.Weight : .0625);

            // The weight is the max of what items add up to and the weight defined on the order.
            double totalweight = Math.Max(nonZero, shipmentWeight > 0 ? shipmentWeight : .0625);

            // For example, items weighing 0 and 1.5 lb sum to 1.5625, and a shipment weight of 1.2
            // lb loses to it, so 1.5625 lb is passed to WeightValue to split.
            return new WeightValue(totalweight);
        }

        /// <summary>
        /// Gets the price type code for the given packaging type
        /// </summary>
        private static string GetPriceType(PostalPackagingType packagingType)
        {
            // This is only called for international services other than International Express.
            switch (packagingType)
            {
                case PostalPackagingType.FlatRateSmallBox:
                    return "P";
                case PostalPackagingType.FlatRateMediumBox:
                    return "P";
                case PostalPackagingType.FlatRateLargeBox:
                    return "P";
                case PostalPackagingType.FlatRateEnvelope:
                    return "E";
                // Any packaging that is not one of the three flat rate boxes or the flat rate
                // envelope falls back to "R", including custom or unknown packaging.
                default:
                    return "R";
            }
        }

        /// <summary>
        /// Converts our customs content type enum into the corresponding xml variable
        /// </summary>
        private static string GetCustomsContentType(PostalCategoryKind contentType)
        {
            // The returned strings are the values the service expects in the ContentType element,
            // and they do not always match the enum names, such as Sample mapping to "Commercial
            // Sample".
            switch (contentType)
            {
                case PostalCategoryKind.Documents:
                    return "Documents";
                case PostalCategoryKind.Gift:
                    return "Gift";
                case PostalCategoryKind.Sample:
                    return "Commercial Sample";
                case PostalCategoryKind.Merchandise:
                    return "Merchandise";
                case PostalCategoryKind.None2:
                    return "None";
                case PostalCategoryKind.Other2:
                    return "Other";
                case PostalCategoryKind.ReturnedGoods:
                    return "Returned goods";
                case PostalCategoryKind.HazardousMaterial:
                    return "Hazardous Material";
                default:
                    // Unmapped values stop request building rather than sending a guessed content
                    // type. The enum value is appended to the message.
                    throw new InvalidOperationException("Customs content type not supported." + contentType);
            }
        }

        /// <summary>
        /// Maps our international service types into their corresponding xml strings
        /// </summary>
        private static string GetIntlXmlStart(PostalShipmentEntity shipment)
        {
            // The returned prefix is used both as the root element prefix and inside the request
            // URL. Because GetRequest runs first, an unmapped service throws there before any URL
            // is built.
            switch ((PostalServiceType)shipment.Service)
            {
                case PostalServiceType.InternationalExpress:
                    return "IntlExpress";
                case PostalServiceType.InternationalPriority:
                    return "IntlPriority";
                case PostalServiceType.InternationalFirst:
                    return "IntlFirst";
                default:
                    throw new InvalidOperationException(string.Format("Unkown service type for IStamps intl shipping. {0}", shipment.Service));
            }
        }

        /// <summary>
        /// Gets the mail class associated with a particular service type
        /// </summary>
        private static string GetMailClass(PostalServiceType serviceType)
        {
            // The one-letter code goes into the MailClass element of the first class and standard
            // post request.
            switch (serviceType)
            {
                // This variable only relates to first class and standard post
                case PostalServiceType.PriorityMail:
                    return "P";
                case PostalServiceType.FirstClass:
                    return "F";
                case PostalServiceType.StandardPost:
                    return "S";
                case PostalServiceType.MediaMail:
                    return "M";
                case PostalServiceType.LibraryMail:
                    return "L";
                default:
                    throw new ShippingException(string.Format ("{0} service type is not valid for a {1} shipment.", 
                        EnumDescriptions.GetDescription(ShipmentTypeCode.PostalWebTools), 
                        EnumDescriptions.GetDescription(serviceType)));
            }
        }

        /// <summary>
        /// Runs Process shipment
        /// </summary>
        private static string ProcessShipmentRequest(PostalShipmentEntity shipment, string getRatesXml, ServiceResult<ShipmentContext2> telemetry)
        {
            // Get the base url
            string requestUrl = PostalWebToolsSettings.GetWebToolsUrl();

            // append onto the url based on the type of shipment
            if (PostalCarrierSupport.IsDomesticCountry(shipment.Shipment.ShipPerson))
            {
                // These tests repeat the ones in GetRequest, so express mail maps to the express
                // endpoint and every other domestic service maps to one of the two USPST
                // endpoints.
                if (shipment.Service == (int) PostalServiceType.ExpressMail)
                {
                    requestUrl += "OnlineLabel_Telex2V2";
                }
                else if (shipment.Confirmation == (int) PostalCategory.Delivery)
                {
                    // Delivery confirmation selects a different endpoint even though
                    // Write_RequesttoUSPST writes the same root element name in both cases.
                    requestUrl += "OnlineLabel_USPSTDC";
                }
                else
                {
                    requestUrl += "OnlineLabel_USPST";
                }
            }
            else
            {
                // The international endpoint is built from the same service prefix as the XML
                // root, for example "OnlineLabel_IntlRateRequest" + "IntlFirst" +
                // "OnlineLabelSuffix".
                requestUrl = requestUrl + "OnlineLabel_IntlRateRequest" + 
                    GetIntlXmlStart(shipment) + "OnlineLabelSuffix";
            }

            try
            {
                // the request was appended to the API name without its XML parameter (the rate request names it), so the
                // host got no request: it is sent as the XML parameter
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(requestUrl + "&XML=" + HttpUtility.UrlEncode(getRatesXml));

                // Only the wait for the response is timed. Reading the body afterwards is not part
                // of the recorded round trip.
                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();

                HttpWebResponse webResponse = (HttpWebResponse) request.GetResponse();

                stopwatch.Stop();
                // The round trip is added to telemetry only when GetResponse returns. A call that
                // throws records no timing.
                telemetry.AddEntry(TelemetricEventType.ShippingWebCallRoundtrip, stopwatch.ElapsedMilliseconds);

                // GetResponse itself throws WebException for error status codes, and this check
                // also rejects any other status that is not 200, using the status description as
                // the message.
                if (webResponse.StatusCode != HttpStatusCode.OK)
                {
                    throw new WebException(webResponse.StatusDescription);
                }

                // The whole body is read as text with the StreamReader's default encoding
                // detection and returned unparsed.
                using (StreamReader responseReader = new StreamReader(webResponse.GetResponseStream()))
                {
                    string responseXml = responseReader.ReadToEnd();
                    return responseXml;
                }
            }
            catch (Exception ex)
            {
                // Every failure in the try block, including the WebException thrown above for a
                // non-OK status, is passed to the classifier with ShippingException as the target
                // type, and the exception it returns is the one thrown.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ShippingException));
            }
        }
    }
}
