/*
 * Builds one rate request for the shipment and sends it to the postal web tools endpoint, then
 * turns the XML reply into RateItem objects. GetPostalRates writes the request XML, logs it with
 * the password masked, and sends it through SubmitRateRequest as a query-string GET. Domestic
 * destinations get a "ReturnServiceInfoRequest" request whose reply is parsed by GetRateV3Results.
 * Other destinations get a "RateV3Request" request whose reply is parsed by
 * GetReturnServiceInfoRates. Each parser groups the reply's entries by service type and asks a
 * picker to choose one entry per service. GetSize and GetRectangular derive the size and container
 * codes from the packaging type and dimensions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.XPath;
using Selteza.Shared;
using Selteza.Shared.Business;
using Selteza.Shared.Net;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using ApiLogEntry = Selteza.Shared.Net.ApiLogEntry;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Communication interface for the postal rating web service.
    /// </summary>
    public static class PostalRateClient
    {
        /// <summary>
        /// Matches any run of whitespace. GetDeliveryDescription replaces each run with nothing, so
        /// it removes all spaces from class names rather than collapsing them.
        /// </summary>
        static readonly Regex multiSpace = new Regex("\\s+");

        /// <summary>
        /// Fetch postal rates using the link tools rate webtools.
        /// </summary>
        [ActionTiming]
        public static List<RateItem> GetPostalRates(ShipmentEntity shipment, ApiLogFactory logEntryFactory)
        {
            // The stored packaging value is an integer and is cast to the enum. Every later choice
            // (rejection, mail type, container, package picking) uses this value.
            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;

            // These packaging types are rejected before any XML is built or any network call is
            // made. The message names the packaging and the web tools shipment type.
            if (packagingType == PostalPackagingType.FlatRatePaddedEnvelope ||
                packagingType == PostalPackagingType.FlatRateLegalEnvelope ||
                packagingType == PostalPackagingType.RateRegionalBoxA ||
                packagingType == PostalPackagingType.RateRegionalBoxB ||
                packagingType == PostalPackagingType.RateRegionalBoxC)
            {
                throw new ShippingException(
                    string.Format("{0} is not supported for {1}.",
                        EnumDescriptions.GetDescription(packagingType),
                        ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.PostalWebTools).ShipmentTypeName));
            }

            // The request XML is built in memory and copied out as a string once both branches
            // have closed their elements.
            string rateRequest;
            using (StringWriter writer = new StringWriter())
            {
                XmlTextWriter xmlWriter = new XmlTextWriter(writer)
                {
                    Formatting = Formatting.Indented
                };

                // If the weight is not filled out, we know we are rating Express One Rate
                double weight;
                // A positive total weight is used as is. Otherwise the fallback is 0.88 when
                // best-rate options are active and 0.10 when they are not. For example, a shipment
                // with TotalWeight 0 rated outside best rate is sent as 0.10.
                if (shipment.TotalWeight > 0)
                {
                    weight = shipment.TotalWeight;
                }
                else if (BestRateOptions.IsActive())
                {
                    weight = 0.88;
                }
                else
                {
                    weight = .10;
                }

                DimensionsValues dimensionsAdapter = new DimensionsValues(shipment.Postal);
                // the origin was read from the ship-to address (both ZIPs the destination's): it is the origin's
                AddressEntity fromAdapter = new AddressEntity(shipment, "Origin");
                AddressEntity toAdapter = new AddressEntity(shipment, "Ship");

                // The same domestic test is repeated when the API name is chosen and when the
                // parser is chosen, so all three decisions always agree.
                if (PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
                {
                    xmlWriter.WriteStartElement("ReturnServiceInfoRequest");
                    // The credentials are written as attributes of the root element. They are
                    // masked only in the logged copy, never in the request that is sent.
                    xmlWriter.WriteAttributeString("USERID", PostalWebToolsSettings.GetUsername());
                    xmlWriter.WriteAttributeString("PASSWORD", PostalWebToolsSettings.GetPassword());

                    xmlWriter.WriteStartElement("Package");
                    xmlWriter.WriteAttributeString("ID", "0");
                    xmlWriter.WriteElementString("Service", "PRIORITY COMMERCIAL");
                    // This branch sends the five-digit forms of both postal codes. The other
                    // branch sends the full PostalCode values.
                    xmlWriter.WriteElementString("ZipOrigination", fromAdapter.PostalCode5);
                    xmlWriter.WriteElementString("ZipDestination", toAdapter.PostalCode5);

                    // The weight chosen above is split into the separate Pounds and Ounces
                    // elements.
                    var rateBreakdown = new WeightValue(weight);
                    xmlWriter.WriteElementString("Pounds", rateBreakdown.Pounds.ToString());
                    xmlWriter.WriteElementString("Ounces", rateBreakdown.Ounces.ToString());

                    xmlWriter.WriteElementString("Container", string.Empty);
                    // The dimensions are sorted by size, not taken by field name. For example, a 4
                    // x 10 x 6 package is sent as Length 10, Width 6 and Height 4.
                    var dimensions = dimensionsAdapter.ToDimensions();
                    // The size code comes from the packaging type and the raw dimensions, so a
                    // Package with any side over 12 is sent as LARGE.
                    xmlWriter.WriteElementString("Size", GetSize(shipment.Postal, dimensionsAdapter));
                    xmlWriter.WriteElementString("Width", dimensions.GetMiddle().ToString());
                    xmlWriter.WriteElementString("Length", dimensions.GetLargest().ToString());
                    xmlWriter.WriteElementString("Height", dimensions.GetSmallest().ToString());
                    xmlWriter.WriteElementString("Girth", dimensions.Girth().ToString());
                    xmlWriter.WriteElementString("Machinable", shipment.Postal.NonMachinable ? "False" : "True");
                    // ShipDate is sent empty in this branch, and the date goes into ReturnDate
                    // instead.
                    xmlWriter.WriteElementString("ShipDate", string.Empty);
                    // The ship date is used when it falls within three whole days of now, in
                    // either direction. Otherwise today plus three days is sent. Days truncates
                    // toward zero, so a ship date 3 days and 20 hours away still counts as 3 and
                    // is used as is. A ship date 10 days out is replaced by now plus 3 days.
                    xmlWriter.WriteElementString("ReturnDate", Math.Abs(shipment.ShipDate.Subtract(DateTime.Now).Days) <= 3 ? shipment.ShipDate.ToString("yyyy-MM-dd") : DateTime.Now.AddDays(3).ToString("yyyy-MM-dd"));
                    // Closes the Package element and then the root, in that order.
                    xmlWriter.WriteEndElement();

                    xmlWriter.WriteEndElement();
                }
                else
                {
                    // Unlike the domestic branch, this request carries a Revision element, a mail
                    // type, the contents value and a destination country.
                    xmlWriter.WriteStartElement("RateV3Request");
                    xmlWriter.WriteAttributeString("USERID", PostalWebToolsSettings.GetUsername());
                    xmlWriter.WriteAttributeString("PASSWORD", PostalWebToolsSettings.GetPassword());
                    xmlWriter.WriteElementString("Revision", "2");

                    xmlWriter.WriteStartElement("Package");
                    xmlWriter.WriteAttributeString("ID", "0");

                    var rateBreakdown = new WeightValue(weight);
                    xmlWriter.WriteElementString("Pounds", rateBreakdown.Pounds.ToString());
                    xmlWriter.WriteElementString("Ounces", rateBreakdown.Ounces.ToString());

                    xmlWriter.WriteElementString("Machinable", shipment.Postal.NonMachinable ? "False" : "True");
                    // Only FlatRateEnvelope packaging is sent as "FLAT RATE ENVELOPE". Every other
                    // packaging type is sent as "PACKAGE".
                    xmlWriter.WriteElementString("MailType", GetMailType(packagingType));
                    xmlWriter.WriteElementString("ValueOfContents", shipment.CustomsValue.ToString());
                    // The shipment's country code is passed through the settings lookup rather
                    // than sent directly.
                    xmlWriter.WriteElementString("Country", PostalWebToolsSettings.GetCountryCode(shipment.ShipCountryCode));
                    // The container code depends on packaging, dimensions and the non-rectangular
                    // flag. See GetRectangular for the mapping.
                    xmlWriter.WriteElementString("Container", GetRectangular(shipment.Postal, packagingType, shipment.Postal.NonRectangular));
                    xmlWriter.WriteElementString("Size", GetSize(shipment.Postal, dimensionsAdapter));

                    var dimensions = dimensionsAdapter.ToDimensions();
                    xmlWriter.WriteElementString("Width", dimensions.GetMiddle().ToString());
                    xmlWriter.WriteElementString("Length", dimensions.GetLargest().ToString());
                    xmlWriter.WriteElementString("Height", dimensions.GetSmallest().ToString());
                    xmlWriter.WriteElementString("Girth", dimensions.Girth().ToString());

                    xmlWriter.WriteElementString("OriginZip", fromAdapter.PostalCode);
                    // This branch always sends today's date and ignores the shipment's own ship
                    // date.
                    xmlWriter.WriteElementString("ShipDate", DateTime.Now.ToString("yyyy-MM-dd"));
                    xmlWriter.WriteElementString("DestinationZip", toAdapter.PostalCode);

                    xmlWriter.WriteEndElement();
                    xmlWriter.WriteEndElement();
                }
                // Taken inside the using block, after both end elements are written, so the string
                // holds the complete document.
                rateRequest = writer.ToString();
            }

            // The log entry uses the same source and label for both request kinds.
            ApiLogEntry logEntry = logEntryFactory.CreateApiLogger(ApiLogSource.UspsNoPostage, "RateV3Request", ApiLogAction.Other);
            // Only the logged text is altered: the PASSWORD attribute value is replaced with eight
            // asterisks by a regular expression. The original rateRequest, password included, is
            // what gets sent.
            logEntry.LogRequest(Regex.Replace(rateRequest, "PASSWORD=\"[^\"]*\"", "PASSWORD=\"********\""));

            // Send the request and write the response
            string rateResponse = SubmitRateRequest(rateRequest, PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson) ? "ReturnServiceInfoRequest" : "RateV3Request");
            // The raw response is logged before it is parsed, so a reply that fails to load as XML
            // is still recorded.
            logEntry.LogResponse(rateResponse);

            // Load the raw response into a XML document
            XmlDocument responseDocument = new XmlDocument();
            // With no resolver, the loaded document does not fetch external resources such as DTDs
            // or external entities.
            responseDocument.XmlResolver = null;
            responseDocument.LoadXml(rateResponse);
            XPathNavigator nav = responseDocument.CreateNavigator();

            // Check if we have an error response
            if (responseDocument.GetElementsByTagName("Error").Count > 0)
            {
                // The count above looks for Error elements anywhere in the document. This path is
                // evaluated from the document node, so a description is found only under a
                // root-level Error; otherwise the message carries empty text.
                string description = XPathReader.Evaluate(nav, "Error/Description", "");
                throw new ShippingException("The USPS web site returned an error: " + description);
            }

            if (PostalCarrierSupport.IsDomesticCountry(shipment.ShipPerson))
            {
                // Domestic replies are read for Package/Postage entries with CLASSID attributes.
                return GetRateV3Results(responseDocument, packagingType);
            }
            else
            {
                // Other replies are read for Package/Service entries with ID attributes.
                return GetReturnServiceInfoRates(responseDocument, packagingType);
            }
        }

        /// <summary>
        /// Submit the rate request
        /// </summary>
        private static string SubmitRateRequest(string request, string requestType)
        {
            // The API name sent in the query string matches the request's root element name. The
            // XML itself goes in the XML parameter, so the whole request travels in the URL of a
            // GET.
            string webClientEndPoint = PostalWebToolsSettings.GetEndpoint() + "?API=" + requestType + "&XML=";

            try
            {
                // The XML is URL-encoded so its angle brackets, quotes and spaces survive in the
                // query string.
                HttpWebRequest webRequest = (HttpWebRequest) HttpWebRequest.Create(webClientEndPoint + HttpUtility.UrlEncode(request));
                HttpWebResponse webResponse = (HttpWebResponse) webRequest.GetResponse();
                // GetResponse already throws a WebException for error statuses. This check also
                // turns any other non-OK status into an exception, which the catch below then
                // translates.
                if (webResponse.StatusCode != HttpStatusCode.OK)
                {
                    throw new WebException(webResponse.StatusDescription);
                }

                using (StreamReader responseStreamReader = new StreamReader(webResponse.GetResponseStream()))
                {
                    // Read the response
                    return responseStreamReader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the WebException thrown just above and any stream read
                // error, is passed to the classifier, which is given ShippingException as the type
                // to translate to.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(ShippingException));
            }
        }

        /// <summary>
        /// Get rates from a RateV3Response
        /// </summary>
        [ActionTiming]
        private static List<RateItem> GetRateV3Results(XmlDocument document, PostalPackagingType packageType)
        {
            // Each rate in the list is completed by ApplyRateDetails and given the web tools
            // shipment type before it is returned.
            List<RateItem> results = new List<RateItem>();

            var responseNav = document.CreateNavigator();

            // Groups the reply's Postage entries by service type so that one entry can be chosen
            // per service. A key is added only together with its first entry, so no list is ever
            // empty.
            Dictionary<PostalServiceType, List<XPathNavigator>> servicesToFilter = new Dictionary<PostalServiceType, List<XPathNavigator>>();

            // the packages were looked for as the document itself ("Package/Postage" from the document node), so the
            // response's packages (under its root element) were never found: they are looked for under the root
            foreach (XPathNavigator element in responseNav.Select("*/Package/Postage"))
            {
                PostalServiceType serviceEnum;
                // A missing CLASSID reads as 0 and is therefore treated as First Class. CLASSIDs
                // not listed here reach default, where continue skips to the next Postage entry.
                switch (XPathReader.Evaluate(element, "@CLASSID", 0))
                {
                    case 0:
                        serviceEnum = PostalServiceType.FirstClass;
                        break;
                    case 1: //Priority Mail
                    case 16: //Flat Rate Envelope
                    case 17: //Medium Flat Rate Box
                    case 22: //Large Flat Rate Box
                    case 28: //Small Flat Rate Box
                        serviceEnum = PostalServiceType.PriorityMail;
                        break;
                    case 3: //Express Mail
                    case 13: //Flat Rate Envelope
                        serviceEnum = PostalServiceType.ExpressMail;
                        break;
                    case 4: //Postall
                        serviceEnum = PostalServiceType.StandardPost;
                        break;
                    case 6: //Media Mail
                        serviceEnum = PostalServiceType.MediaMail;
                        break;
                    default:
                        continue;
                }

                if (!servicesToFilter.TryGetValue(serviceEnum, out var packages))
                {
                    packages = new List<XPathNavigator>();
                    servicesToFilter[serviceEnum] = packages;
                }

                // Cloned because the navigator handed out by a Select iteration can be moved on by
                // later iterations. The clone keeps pointing at this Postage entry.
                packages.Add(element.Clone());
            }

            // Pick cheapest package representing each service type
            foreach (KeyValuePair<PostalServiceType, List<XPathNavigator>> pair in servicesToFilter)
            {
                PostalServiceType serviceType = pair.Key;
                // One entry is chosen per service by packaging type, not by comparing prices.
                XPathNavigator priceElement = PickLowestCostPackage(pair.Value, serviceType, packageType);

                // A missing or unreadable Rate element gives a rate of zero.
                decimal rate = XPathReader.Evaluate(priceElement, "Rate", decimal.Zero);

                string description = GetDeliveryDescription(serviceType, priceElement);
                // The service enum supplies the rate name, and the delivery text comes from the
                // chosen entry's class name and commitment date.
                results.Add(new RateItem(EnumDescriptions.GetDescription(serviceType), description, rate, new PostalService(serviceType))
                {
                    ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.PostalWebTools)
                });
            }

            foreach (RateItem result in results)
            {
                PostalCarrierSupport.ApplyRateDetails(result);
                result.ShipmentType = ShipmentTypeCode.PostalWebTools;
            }

            return results;
        }

        /// <summary>
        /// Gets the delivery description
        /// </summary>
        private static string GetDeliveryDescription(PostalServiceType serviceType, XPathNavigator serviceNav)
        {
            // All whitespace is removed from the class name, so "Priority Mail" becomes
            // "PriorityMail".
            string description = multiSpace.Replace(XPathReader.Evaluate(serviceNav, "@CLASSNAME", string.Empty), string.Empty);

            DateTime commitmentDate;
            // The class name is used only when it is non-blank and CommitmentDate parses as a
            // date. For example, "PriorityMail" with a commitment date falling on a Tuesday gives
            // "PriorityMail (Tuesday)". If either check fails, the class name is dropped and the
            // standard description for the service type is returned.
            if (!string.IsNullOrWhiteSpace(description) && DateTime.TryParse(XPathReader.Evaluate(serviceNav, "CommitmentDate", string.Empty), out commitmentDate))
            {
                description = string.Format("{0} ({1})", description, commitmentDate.DayOfWeek);
            }
            else
            {
                description = PostalCarrierSupport.GetServiceDescription(serviceType);
            }

            return description;
        }

        /// <summary>
        /// Pick the correct service from the ones that we got.
        /// </summary>
        [ResultCache]
        private static XPathNavigator PickLowestCostPackage(List<XPathNavigator> choices, PostalServiceType service, PostalPackagingType packaging)
        {
            // Defaults to the first entry, so a service whose entries all fail the tests below
            // still returns a result. Callers never pass an empty list.
            XPathNavigator selectedService = choices[0];

            // The tests do not stop at a match, so the last matching entry in reply order wins.
            // For example, a Priority group with CLASSIDs 1 and 17 and FlatRateMediumBox packaging
            // yields the 17 entry. With Package packaging, the same group yields the 1 entry. No
            // prices are compared.
            foreach (XPathNavigator nav in choices)
            {
                if (service == PostalServiceType.FirstClass)
                {
                    // Pick out the 1st class flat rate envelope
                    string serviceDescription = XPathReader.Evaluate(nav, "@CLASSNAME", "");
                    // First Class entries are told apart by substring matches on the class name
                    // rather than by CLASSID.
                    if (serviceDescription.Contains("Flat Rate-Letter/Flat/Card"))
                    {
                        if (packaging == PostalPackagingType.Envelope ||
                            packaging == PostalPackagingType.FlatRateEnvelope ||
                            packaging == PostalPackagingType.LargeEnvelope)
                        {
                            selectedService = nav;
                        }
                    }

                    // 1st Class packages
                    if (serviceDescription.Contains("First-Class Package Service"))
                    {
                        if (packaging == PostalPackagingType.FlatRateSmallBox ||
                            packaging == PostalPackagingType.FlatRateMediumBox ||
                            packaging == PostalPackagingType.FlatRateLargeBox ||
                            packaging == PostalPackagingType.Package)
                        {
                            selectedService = nav;
                        }
                    }
                }

                if (service == PostalServiceType.ExpressMail)
                {
                    int classId = XPathReader.Evaluate(nav, "@CLASSID", 0);

                    // CLASSID 13 is chosen only for flat-rate envelope packaging, and CLASSID 3
                    // for every other packaging type. For any one packaging type, at most one of
                    // the two tests can match.
                    if (classId == 13 && packaging == PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }

                    if (classId == 3 && packaging != PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }
                }

                if (service == PostalServiceType.PriorityMail)
                {
                    int classId = XPathReader.Evaluate(nav, "@CLASSID", 0);

                    if (classId == 22 && packaging == PostalPackagingType.FlatRateLargeBox)
                    {
                        selectedService = nav;
                    }

                    if (classId == 17 && packaging == PostalPackagingType.FlatRateMediumBox)
                    {
                        selectedService = nav;
                    }

                    if (classId == 28 && packaging == PostalPackagingType.FlatRateSmallBox)
                    {
                        selectedService = nav;
                    }

                    if (classId == 16 && packaging == PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }

                    // CLASSID 1 is the choice for any packaging that is not one of the four
                    // flat-rate types tested above. This keeps the specific flat-rate entries from
                    // being overridden by the general one.
                    if (classId == 1 && packaging != PostalPackagingType.FlatRateLargeBox &&
                        packaging != PostalPackagingType.FlatRateMediumBox &&
                        packaging != PostalPackagingType.FlatRateSmallBox && packaging != PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }
                }
            }

            return selectedService;
        }

        /// <summary>
        /// Get the MailType to send to the Web API based on package type.
        /// </summary>
        private static string GetMailType(PostalPackagingType packaging)
        {
            // Used only by the non-domestic request.
            if (packaging == PostalPackagingType.FlatRateEnvelope)
            {
                return "FLAT RATE ENVELOPE";
            }

            return "PACKAGE";
        }

        /// <summary>
        /// Get the rates from ReturnServiceInfoResponse as RateItem.
        /// </summary>
        private static List<RateItem> GetReturnServiceInfoRates(XmlDocument document, PostalPackagingType packageType)
        {
            // Unlike GetRateV3Results, the shipment type is set in each item's initializer, and
            // ApplyRateDetails is not called on these results.
            List<RateItem> results = new List<RateItem>();

            // Create the navigator object which allows us to easily walk the XML tree
            XPathNavigator responseNav = document.CreateNavigator();

            Dictionary<PostalServiceType, List<XPathNavigator>> servicesToFilter = new Dictionary<PostalServiceType, List<XPathNavigator>>();

            // as with the domestic rates, the packages stand under the response's root element
            foreach (XPathNavigator element in responseNav.Select("*/Package/Service"))
            {
                PostalServiceType serviceEnum;
                // A missing ID reads as 0, which is not listed, so that entry is skipped. Unlisted
                // IDs likewise continue to the next Service entry.
                switch (XPathReader.Evaluate(element, "@ID", 0))
                {
                    case 1:
                    case 10:
                        serviceEnum = PostalServiceType.InternationalExpress;
                        break;
                    case 2:
                    case 8:
                    case 9:
                    case 11:
                    case 16:
                        serviceEnum = PostalServiceType.InternationalPriority;
                        break;
                    case 14:
                    case 15:
                        serviceEnum = PostalServiceType.InternationalFirst;
                        break;
                    default:
                        continue;
                }

                if (!servicesToFilter.TryGetValue(serviceEnum, out var packages))
                {
                    packages = new List<XPathNavigator>();
                    servicesToFilter[serviceEnum] = packages;
                }

                // Cloned for the same reason as in GetRateV3Results, so each stored navigator
                // keeps its own position.
                packages.Add(element.Clone());
            }

            // Pick cheapest package representing each service type
            foreach (KeyValuePair<PostalServiceType, List<XPathNavigator>> pair in servicesToFilter)
            {
                PostalServiceType serviceType = pair.Key;
                XPathNavigator priceElement = PickLowestCostIntlPackage(pair.Value, serviceType, packageType);
                // The price comes from the Postage element and falls back to zero when it is
                // missing.
                decimal rate = XPathReader.Evaluate(priceElement, "Postage", decimal.Zero);
                // Carriage returns are removed from the service description, while newlines and
                // other whitespace are kept.
                string description = XPathReader.Evaluate(priceElement, "SvcDescription", "").Replace("\r", "");

                results.Add(new RateItem(EnumDescriptions.GetDescription(serviceType), description, rate, new PostalService(serviceType)) { ShipmentType = ShipmentTypeCode.PostalWebTools, ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.PostalWebTools) });
            }

            return results;
        }

        /// <summary>
        /// Pick the lowest cost international package.
        /// </summary>
        [ResultCache]
        private static XPathNavigator PickLowestCostIntlPackage(List<XPathNavigator> choices, PostalServiceType service, PostalPackagingType packaging)
        {
            int id;

            // Works the same way as PickLowestCostPackage. It defaults to the first entry, the
            // last match in reply order wins, and prices are never compared.
            XPathNavigator selectedService = choices[0];

            foreach (XPathNavigator nav in choices)
            {
                // The ID is read once per entry, and a missing ID reads as 0, which matches none
                // of the tests.
                id = XPathReader.Evaluate(nav, "@ID", 0);
                if (service == PostalServiceType.InternationalFirst)
                {
                    // 1st Class flat rate envelopes
                    if (id == 14)
                    {
                        if (packaging == PostalPackagingType.Envelope ||
                            packaging == PostalPackagingType.FlatRateEnvelope ||
                            packaging == PostalPackagingType.LargeEnvelope)
                        {
                            selectedService = nav;
                        }
                    }

                    if (id == 15)
                    {
                        if (packaging == PostalPackagingType.FlatRateSmallBox ||
                            packaging == PostalPackagingType.FlatRateMediumBox ||
                            packaging == PostalPackagingType.FlatRateLargeBox ||
                            packaging == PostalPackagingType.Package)
                        {
                            selectedService = nav;
                        }
                    }
                }

                if (service == PostalServiceType.InternationalExpress)
                {
                    // ID 10 is chosen for flat-rate envelope packaging, and ID 1 for any other
                    // packaging type.
                    if (id == 10 && packaging == PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }

                    if (id == 1 && packaging != PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }
                }

                if (service == PostalServiceType.InternationalPriority)
                {
                    if (id == 11 && packaging == PostalPackagingType.FlatRateLargeBox)
                    {
                        selectedService = nav;
                    }

                    if (id == 9 && packaging == PostalPackagingType.FlatRateMediumBox)
                    {
                        selectedService = nav;
                    }

                    if (id == 16 && packaging == PostalPackagingType.FlatRateSmallBox)
                    {
                        selectedService = nav;
                    }

                    if (id == 8 && packaging == PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }

                    // ID 2 covers every packaging type outside the four flat-rate types tested
                    // above. For example, Package packaging selects the ID 2 entry.
                    if (id == 2 && packaging != PostalPackagingType.FlatRateLargeBox &&
                        packaging != PostalPackagingType.FlatRateMediumBox &&
                        packaging != PostalPackagingType.FlatRateSmallBox && packaging != PostalPackagingType.FlatRateEnvelope)
                    {
                        selectedService = nav;
                    }
                }
            }

            return selectedService;
        }

        /// <summary>
        /// Return the size that we need to send to the web API.
        /// </summary>
        private static string GetSize(PostalShipmentEntity entity, DimensionsValues dimensionsAdapter)
        {
            // Only the Package type can be LARGE. Every other packaging type is sent as REGULAR,
            // whatever its dimensions.
            if (entity.PackagingType == (int) PostalPackagingType.Package)
            {
                // The comparison is strict, so a side of exactly 12 stays REGULAR. A 14 x 10 x 6
                // package is LARGE, while a 12 x 12 x 12 package is REGULAR.
                if (dimensionsAdapter.Height > 12 || dimensionsAdapter.Width > 12 || dimensionsAdapter.Length > 12)
                {
                    return "LARGE";
                }
            }

            return "REGULAR";
        }

        /// <summary>
        /// Gets the rectangular option to send to the api.
        /// </summary>
        private static string GetRectangular(PostalShipmentEntity entity, PostalPackagingType packaging, bool nonRectangular)
        {
            switch (packaging)
            {
                // All three flat-rate box sizes share one container code.
                case PostalPackagingType.FlatRateSmallBox:
                    return "FLAT RATE BOX";
                case PostalPackagingType.FlatRateMediumBox:
                    return "FLAT RATE BOX";
                case PostalPackagingType.FlatRateLargeBox:
                    return "FLAT RATE BOX";
                case PostalPackagingType.FlatRateEnvelope:
                    return "FLAT RATE ENVELOPE";
                case PostalPackagingType.Package:
                    // A fresh dimensions object is built from the postal entity to rerun the size
                    // test.
                    var dimensionsAdapter = new DimensionsValues(entity);

                    // Only a LARGE Package gets a shape code, taken from the non-rectangular flag.
                    // For example, a rectangular 14 x 10 x 6 package gives "RECTANGULAR". A
                    // REGULAR package breaks out of the switch and is sent as "VARIABLE".
                    if (GetSize(entity, dimensionsAdapter) != "REGULAR")
                    {
                        return nonRectangular ? "NONRECTANGULAR" : "RECTANGULAR";
                    }
                    break;
            }

            // Reached by any packaging type not listed above and by REGULAR-sized Packages.
            return "VARIABLE";
        }
    }
}
