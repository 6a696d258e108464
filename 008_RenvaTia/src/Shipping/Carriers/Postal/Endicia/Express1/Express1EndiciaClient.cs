/*
 * Sends refund and SCAN form requests for Express1 Endicia shipments to the label web service and
 * turns its XML replies into results or exceptions. Both public calls build a RequestCreds XML
 * string from the shipment's Endicia account (account number, decrypted password, TEST or
 * PRODUCTION), open a service from CreateWebService pointed at the test or production URL, and
 * pass the raw reply through GetResponseXml, which throws EndiciaException when an element whose
 * name starts with "Error" has text. Exceptions raised inside each service block, including those
 * from the reply checks, leave through NetworkErrorClassifier.TranslateWebException. ProcessRefund
 * stores the returned refund form ID on the shipment, while SubmitScanForm hands the parsed reply
 * back to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Selteza.Shared.Business;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.LabelService;
using log4net;
using Selteza.Shared.Net;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Client for working with Express1 Endicia
    /// </summary>
    public static class Express1EndiciaClient
    {
        /// <summary>
        /// Consolidated log for Endicia activities
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(Express1EndiciaClient));

        /// <summary>
        /// Create the request creds element for the shipment
        /// </summary>
        private static string CreateRequestCreds(ShipmentEntity shipment)
        {
            EndiciaAccountEntity endiciaAccount = EndiciaAccountLoader.FindAccount(shipment.Postal.Endicia.EndiciaAccountID);

            // A deleted account is reported before any network work; because ProcessRefund calls
            // this outside its try block, this exception is not passed through the translator.
            if (endiciaAccount == null)
            {
                throw new EndiciaException("RenvaTia could not load the Endicia account for this shipment, because it has been deleted.");
            }

            // ServiceType is TEST when either the global test-server setting or the account's own
            // test flag is set; for example, the production server with a test account still sends
            // TEST. The credentials name one ExpressNumber, the shipment's tracking number.
            return new XElement("RequestCreds",
                new XElement("AccountNumber", endiciaAccount.AccountNumber),
                new XElement("Password", PasswordEncryptor.Decrypt(endiciaAccount.ApiUserPassword, "Express1EndiciaPassword")),
                new XElement("ServiceType", Express1Enablement.IsTestMode || endiciaAccount.TestAccount ? "TEST" : "PRODUCTION"),
                new XElement("RExpressShipments",
                    new XElement("ExpressNumber", shipment.TrackingNumber)
                    ))
                        .ToString();
        }

        /// <summary>
        /// Create a configured web service for communicating with the LabelService
        /// </summary>
        private static EwsLabelService CreateWebService(string logName)
        {
            // Each service carries an API log entry tagged with the Express1 Endicia source and
            // the caller's log name, such as "RefundRequest".
            EwsLabelService service = new EwsLabelService(new RenvaTia.ApplicationCore.Logging.ApiLogEntry(ApiLogSource.UspsExpress1Endicia, logName));

            // The URL is read from settings each time a service is created, so a SetTestMode
            // change applies to the next call.
            if (Express1Enablement.IsTestMode)
            {
                service.Url = Express1Enablement.TestUrl;
            }
            else
            {
                service.Url = Express1Enablement.ProductionUrl;
            }

            return service;
        }

        /// <summary>
        /// Request a refund for the given shipment
        /// </summary>
        public static void ProcessRefund(ShipmentEntity shipment)
        {
            // Checked first because CreateRequestCreds dereferences the shipment.
            if (shipment == null) throw new ArgumentNullException("shipment");

            const string logName = "RefundRequest";

            string requestCredentials = CreateRequestCreds(shipment);

            // create the web service to send the request
            try
            {
                using (EwsLabelService service = CreateWebService(logName))
                {
                    // send the request
                    XDocument response = GetResponseXml(service.RefundRequest(requestCredentials));

                    // make sure the response was a success
                    XElement status = response.Descendants("Status").SingleOrDefault();
                    // A reply with no Status element is treated as unreadable rather than as a
                    // refusal.
                    if (status == null)
                    {
                        throw new ShippingException("RenvaTia is unable to process the Express1 refund response.");
                    }

                    // Approval is a case-insensitive match on the inner Status text; any other
                    // value, or a missing inner Status, throws with the Code text as the message.
                    if (string.Compare((string) status.Element("Status"), "approved", StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        // There was an error
                        throw new EndiciaException((string) status.Element("Code"));
                    }

                    // Save the refund form ID
                    XElement element = response.Descendants("RefundFormId").FirstOrDefault();
                    // The refund form ID is optional: an absent or non-numeric value leaves
                    // RefundFormID unchanged, while "12345" is stored as 12345.
                    if (element != null)
                    {
                        int refundFormID;
                        if (int.TryParse(element.Value, out refundFormID))
                        {
                            shipment.Postal.Endicia.RefundFormID = refundFormID;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the try block, EndiciaException included, is handed to the
                // translator with EndiciaException as the target type.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(EndiciaException));
            }
        }

        /// <summary>
        /// Gets the response XML from an Endicia API call.
        /// </summary>
        private static XDocument GetResponseXml(object response)
        {
            return GetResponseXml(response, null);
        }

        /// <summary>
        /// Gets the response XML from an Endicia API call.
        /// </summary>
        private static XDocument GetResponseXml(object response, Func<string, string> getCleanedUpErrorMessage)
        {
            string responseErrors;
            string responseText = response as string;

            // A reply that is not a string is logged with its type name, or "Unknown" for null,
            // and rejected before parsing.
            if (!(response is string))
            {
                log.ErrorFormat("Response was not a string, it was of type '{0}'", response == null ? "Unknown" : response.GetType().FullName);
                throw new InvalidOperationException("Invalid response.");
            }

            XDocument doc = XDocument.Parse(responseText);

            // The first element in document order whose local name begins with "Error", ignoring
            // case, supplies the message; the string cast joins all its text content, and absent
            // or empty text means success.
            responseErrors = (string) doc.Descendants().FirstOrDefault(e => e.Name.LocalName.StartsWith("Error", StringComparison.OrdinalIgnoreCase));

            if (!string.IsNullOrEmpty(responseErrors))
            {
                // The caller's cleanup runs before the trailing period is added, so rewritten
                // messages are punctuated too.
                if (getCleanedUpErrorMessage != null)
                {
                    responseErrors = getCleanedUpErrorMessage(responseErrors);
                }

                // For example, "Account locked" becomes "Account locked." while "Bad request." is
                // left as is.
                if (!responseErrors.EndsWith(".", StringComparison.OrdinalIgnoreCase))
                {
                    responseErrors += ".";
                }

                throw new EndiciaException(responseErrors);
            }

            return doc;
        }

        /// <summary>
        /// Create the SCAN form request
        /// </summary>
        public static XDocument SubmitScanForm(IEnumerable<ShipmentEntity> shipments)
        {
            const string logName = "SCANRequest";

            if (shipments == null || shipments.Count() == 0)
            {
                throw new EndiciaException("Cannot create SCAN form, no shipments passed to the API.");
            }

            // The first shipment's account governs the whole form; the loop below rejects
            // shipments from any other account.
            EndiciaAccountEntity endiciaAccount = EndiciaAccountLoader.FindAccount(shipments.First().Postal.Endicia.EndiciaAccountID);

            if (endiciaAccount == null)
            {
                throw new EndiciaException("The Endicia account for the shipment could not be found.");
            }

            // The adapter presents the account as an address and is read only when the form uses
            // the account's address.
            AddressEntity adapter = new AddressEntity(endiciaAccount, "");

            XElement xml = new XElement("RequestCreds",
                new XElement("AccountNumber", endiciaAccount.AccountNumber),
                new XElement("Password", PasswordEncryptor.Decrypt(endiciaAccount.ApiUserPassword, "Express1EndiciaPassword")),
                new XElement("ServiceType", Express1Enablement.IsTestMode || endiciaAccount.TestAccount ? "TEST" : "PRODUCTION"));

            // Add custom return address information
            if (endiciaAccount.ScanFormAddressSource == (int) EndiciaScanFormAddressSource.Account)
            {
                // With any other address source no name or address is added, leaving the return
                // address to the service.
                xml.Add(
                    new XElement("FullName", new PersonName2(adapter).FullName),
                    new XElement("NameOnAccount", adapter.Company),
                    new XElement("Address1", adapter.Street1),
                    new XElement("City", adapter.City),
                    new XElement("State", adapter.StateProvCode));
            }

            xml.Add(
                // Image format: ZPLG or PDF
                new XElement("FileFormat", "PDF"),

                // Paper size: 4X6 or 8X11
                new XElement("ImageType", "8X11"));

            // add all the shipment tracking numbers to the call
            XElement scanRequest = new XElement("RExpressShipments");
            // The container is attached before it is filled; children added in the loop still
            // appear because the element is shared, not copied.
            xml.Add(scanRequest);
            foreach (ShipmentEntity shipment in shipments)
            {
                // A mismatch throws partway through the loop, before any request is sent.
                if (shipment.Postal.Endicia.EndiciaAccountID != endiciaAccount.EndiciaAccountID)
                {
                    throw new EndiciaException("Cannot create SCAN form for shipments from different accounts.");
                }

                scanRequest.Add(new XElement("ExpressNumber", shipment.TrackingNumber));
            }

            // Create the web service
            try
            {
                // The cleanup callback collapses any error mentioning "invalid XML stream" into a
                // short fixed message.
                using (EwsLabelService service = CreateWebService(logName))
                {
                    // Get the response
                    XDocument doc = GetResponseXml(service.SCANRequest(xml.ToString()), (error) =>
                    {
                        // remove nastiness
                        return error.Contains("invalid XML stream") ? "Invalid XML stream." : error;
                    });

                    return doc;
                }
            }
            catch (Exception ex)
            {
                // As in ProcessRefund, failures from the SCAN call and its reply checks are
                // translated with EndiciaException as the target type.
                throw NetworkErrorClassifier.TranslateWebException(ex, typeof(EndiciaException));
            }
        }
    }
}
