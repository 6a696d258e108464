/*
 * Builds form-encoded, signed calls to Amazon's MWS shipping endpoints for rate lookup, label
 * creation, shipment details and a credential check, and turns their replies into DTOs or
 * AmazonSFPShippingException. Each public method fills a fresh HttpRequest2 from the factory with
 * call-specific variables, then hands it to ProcessRequest. ProcessRequest adds the shared
 * credential and signing fields, moves every header under an "X-App-" prefix, points the request
 * at the credentials' Endpoint, logs the exchange and checks the XML body for an Error element.
 * The caller then parses the body as JSON. Signing must come after all other variables are added,
 * because the signature covers exactly the variables present at that moment.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Api.DTOs;
using RenvaTia.Stores.Platforms.Amazon.Mws;
using RenvaTia.ApplicationCore.Logging;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Api
{
    /// <summary>
    /// The client for communicating with Amazon SFP API
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class AmazonSfpApiClient : IAmazonSfpApi
    {
        /// <summary>
        /// Function to create a web request
        /// </summary>
        private readonly Func<HttpRequest2> webRequestFactory = null;

        /// <summary>        
        /// Logging Repository
        /// </summary>
        private readonly ApiLogFactory logEntryFactory;

        /// <summary>
        /// Maps shipments to Amazon requests
        /// </summary>
        private readonly SfpRequestMapper requestMapper;

        /// <summary>
        /// Encryption provider for Amazon API request parameters
        /// </summary>
        private readonly Encryptor encryptionProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpApiClient(EncryptorFactory encryptionProviderFactory, Func<HttpRequest2> webRequestFactory, ApiLogFactory logEntryFactory, SfpRequestMapper requestMapper)
        {
            // Every request from this singleton shares these collaborators; a new HttpRequest2 is
            // taken from the factory on each call, so no request state carries over between calls.
            this.logEntryFactory = logEntryFactory;
            this.requestMapper = requestMapper;
            this.webRequestFactory = webRequestFactory;
            // One encryptor, built for the "AmazonSFP" key, decrypts both the AccessKeyID and the
            // SecretKey held in the credentials.
            encryptionProvider = encryptionProviderFactory.CreateAmazonKeyEncryptionProvider("AmazonSFP");
        }

        /// <summary>
        /// Test connection to Amazon with specified credentials
        /// </summary>
        public OperationResult SubmitRequest(AmazonMwsRequest credentials)
        {
            // Sends a GetCarrierAccountInformation call with only the credential and signing
            // variables and no shipment data.
            try
            {
                ProcessRequest(webRequestFactory(), AmazonMwsApiCall.GetCarrierAccountInformation, credentials);

                return OperationResult.Success();
            }
            catch (AmazonSFPShippingException ex)
            {
                // Only AmazonSFPShippingException becomes a failure result; any other exception
                // type reaches the caller.
                return OperationResult.Failure(ex.Message);
            }
        }

        /// <summary>
        /// Get the eligible shipping services for the shipment
        /// </summary>
        public EligibleServicesResponse GetRates(ShipmentCreateRequest request, AmazonSFPShipmentEntity shipment)
        {
            AmazonMwsApiCall apiCall = AmazonMwsApiCall.GetEligibleShippingServices;
            HttpRequest2 requestSubmitter = webRequestFactory();
            // Shipment variables are added before ProcessRequest so they are part of the signed
            // parameter string.
            SetupRequestSubmitter(requestSubmitter, request);
            AmazonMwsRequest credentials = requestMapper.GetCredentials(shipment);
            
            HttpResponse response = ProcessRequest(requestSubmitter, apiCall, credentials);

            // A reply with an Error element has already thrown inside ProcessRequest, so this
            // parse runs only on bodies that passed that check.
            return DeserializeResponse<EligibleServicesResponse>(response.ReadResult());
        }

        /// <summary>
        /// Create a shipment
        /// </summary>
        public AmazonShipment2 CreateShipment(ShipmentCreateRequest request, AmazonSFPShipmentEntity shipment, ServiceResult<ShipmentLabel> telemetricResult)
        {
            AmazonMwsApiCall apiCall = AmazonMwsApiCall.CreateShipment;
            HttpRequest2 requestSubmitter = webRequestFactory();

            // Checked before any variables are added, so a blank service ID fails without a
            // network call.
            if (shipment.ShippingServiceID.IsNullOrWhiteSpace())
            {
                // Without a shipping service, the shipment cannot be created
                throw new ShippingException(nameof(shipment.ShippingServiceID));
            }

            requestSubmitter.Variables.Add(nameof(shipment.ShippingServiceID), shipment.ShippingServiceID);

            SetupRequestSubmitter(requestSubmitter, request);
            HttpResponse createShipmentResponse = ProcessRequest(requestSubmitter, apiCall, requestMapper.GetCredentials(shipment));

            // The content length is recorded before deserialization, so telemetry gets an entry
            // even when the body later fails to parse or carries no label.
            telemetricResult.AddEntry(TelemetricEventType.GetLabel, createShipmentResponse.GetContentLength());
            CreateShipmentResponse response = DeserializeResponse<CreateShipmentResponse>(createShipmentResponse.ReadResult());

            return ValidateLabelStatus(response);
        }

        /// <summary>
        /// Get the details of the shipment
        /// </summary>
        public ShipmentDetails GetShipmentDetails(AmazonSFPShipmentEntity shipment)
        {
            // The request carries only the shipment ID plus the credential and signing fields that
            // ProcessRequest adds; no shipment create details are set.
            AmazonMwsApiCall apiCall = AmazonMwsApiCall.CancelShipment;
            HttpRequest2 requestSubmitter = webRequestFactory();
            requestSubmitter.Variables.Add(nameof(shipment.AmazonUniqueShipmentID), shipment.AmazonUniqueShipmentID);
            
            try
            {
                // Errors from the call, the XML check and the JSON parse all come out of this
                // single expression.
                return DeserializeResponse<ShipmentDetails>(ProcessRequest(requestSubmitter, apiCall, requestMapper.GetCredentials(shipment)).ReadResult());
            }
            catch (AmazonSFPShippingException ex) when (ex.ErrorCode == nameof(shipment.AmazonUniqueShipmentID) && shipment.CarrierName.StartsWith(nameof(shipment.AmazonUniqueShipmentID), StringComparison.InvariantCultureIgnoreCase))
            {
                // Matches only when the error code equals the text "AmazonUniqueShipmentID" and
                // CarrierName starts with that same text, ignoring case; the replacement exception
                // has that name as its message and no inner exception, and every other error
                // passes through unchanged.
                throw new AmazonSFPShippingException(nameof(shipment.AmazonUniqueShipmentID));
            }
        }

        /// <summary>
        /// Validate the create shipment result to be sure we got a valid shipping label result
        /// </summary>
        private AmazonShipment2 ValidateLabelStatus(CreateShipmentResponse response)
        {
            // Any missing link in the chain (response, result, shipment, label or file contents)
            // makes the whole expression null and raises "NoLabelReturned".
            if (response?.CreateShipmentResult?.AmazonShipment?.Label?.FileContents == null)
            {
                throw new AmazonSFPShippingException("NoLabelReturned");
            }

            return response.CreateShipmentResult.AmazonShipment;
        }

        /// <summary>
        /// Try to deserialize the response into the given type
        /// </summary>
        private static T DeserializeResponse<T>(string responseContent)
        {
            try
            {
                return responseContent.FromJson<T>();
            }
            catch (InvalidOperationException ex)
            {
                // The fallback only looks for the substring "Error"; if the body has it, a second
                // parse as ErrorResponse supplies Amazon's message, otherwise a generic message
                // naming the target type is used. The original parse exception is kept as the
                // inner exception in both cases.
                if (responseContent.Contains("Error"))
                {
                    ErrorResponse errorResponse = responseContent.FromJson<ErrorResponse>();
                    throw new AmazonSFPShippingException(errorResponse.Error.Message, ex);
                }

                throw new AmazonSFPShippingException($"Unable to deserialize response to {typeof(T).Name}", ex);
            }
        }

        /// <summary>
        /// Call MWS to process the request
        /// </summary>
        private HttpResponse ProcessRequest(HttpRequest2 requestSubmitter, AmazonMwsApiCall apiCall, AmazonMwsRequest credentials)
        {
            HttpResponse httpResponse = null;

            // The resource path is looked up again in CalculateAndAppendSignature, so both places
            // sign and address the same path for this call.
            string resourcePath = credentials.GetResourcePath(apiCall);
            requestSubmitter.Uri = new Uri(credentials.BaseUrl + resourcePath);
            requestSubmitter.ContentType = HttpContentType.Form;
            // The decrypted AccessKeyID is sent under the variable name "StoreSecret".
            requestSubmitter.Variables.Add("StoreSecret", Decrypt(credentials.AccessKeyID));
            // nameof(apiCall) makes the key the lowercase text "apiCall", which matters for the
            // ordinal sort used when signing.
            requestSubmitter.Variables.Add(nameof(apiCall), credentials.GetActionName(apiCall));
            requestSubmitter.Variables.Add(nameof(credentials.Store.AuthToken), credentials.Store.AuthToken);
            requestSubmitter.Variables.Add(nameof(credentials.Store.MerchantID), credentials.Store.MerchantID);

            // Must run after every other variable has been added and while Uri still holds BaseUrl
            // plus the resource path, since the signature covers that host and the variables
            // present now.
            CalculateAndAppendSignature(requestSubmitter, apiCall, credentials);

            // Add user agent header and value
            requestSubmitter.Headers.Add("user-agent", $"LEX/{GetType().Assembly.GetName().Version}");

            // Lists 400, 404 and 403 as the submitter's exception status codes.
            requestSubmitter.ExceptionStatusCodes = new[]
            {
                HttpStatusCode.BadRequest,
                HttpStatusCode.NotFound,
                HttpStatusCode.Forbidden
            };

            try
            {
                // The log entry is named by the call's action name, which is the same value sent
                // as the "apiCall" variable.
                ApiLogEntry logEntry = logEntryFactory.GetRawLogEntry(ApiLogSource.Amazon, credentials.GetActionName(apiCall), ApiLogCategory.Other);

                // ToList takes a snapshot of the keys so headers can be added and removed while
                // looping; each header, including the user-agent just added, ends up only under
                // its "X-App-" name, e.g. "user-agent" becomes "X-App-user-agent".
                foreach (string header in requestSubmitter.Headers.AllKeys.ToList())
                {
                    requestSubmitter.Headers.Add("X-App-" + header, requestSubmitter.Headers[header]);
                    requestSubmitter.Headers.Remove(header);
                }

                // The signed target URI travels in the "X-App-Uri" header, and the request itself
                // is then sent to credentials.Endpoint, so the logged request shows the endpoint
                // address.
                requestSubmitter.Headers.Add("X-App-" + nameof(requestSubmitter.Uri), requestSubmitter.Uri.ToString());
                requestSubmitter.Uri = credentials.Endpoint;
                logEntry.LogRequest(requestSubmitter);

                // The body is read here for the log and read again by CheckForUnsuccessfulResponse
                // and by the callers.
                using (httpResponse = requestSubmitter.GetResponse())
                {
                    logEntry.LogResponse(httpResponse.ReadResult());
                }
            }
            catch (Exception ex)
            {
                // Any failure while logging or sending is translated toward
                // AmazonSFPShippingException; the XML check below sits outside this try, so its
                // exceptions reach the caller untranslated.
                throw HttpExceptionHelper.TranslateWebException(ex, typeof(AmazonSFPShippingException));
            }

            CheckForUnsuccessfulResponse(apiCall, httpResponse, credentials);

            return httpResponse;
        }

        /// <summary>
        /// Decrypt the input using encryption provider
        /// </summary>
        private string Decrypt(string input)
        {
            // Used for both credential secrets; a value the encryptor cannot decrypt fails here,
            // before the request is sent.
            return encryptionProvider.Decrypt(input);
        }

        /// <summary>
        /// Add Amazon hashing signature to the request submitter
        /// </summary>
        private void CalculateAndAppendSignature(HttpRequest2 requestSubmitter, AmazonMwsApiCall apiCall, AmazonMwsRequest credentials)
        {
            requestSubmitter.Variables.Add("SignatureMethod", "HmacSHA256");
            requestSubmitter.Variables.Add("SignatureVersion", "2");
            // Taken at signing time in UTC, so each call carries a fresh timestamp.
            requestSubmitter.Variables.Add("RequestDateTime", ToStringFormat(DateTime.UtcNow));
            requestSubmitter.Variables.Add("Version", credentials.GetApiVersion(apiCall));

            string resourcePath = credentials.GetResourcePath(apiCall);
            // Any verb other than Get is signed as "PUT".
            string requestVerbText = requestSubmitter.Verb == HttpVerb.Get ? "GET" : "PUT";
            // Sorting is ordinal, so uppercase keys come before lowercase ones, e.g.
            // "Weight.Value" sorts ahead of "apiCall"; null values are encoded as empty. Aggregate
            // joins the pairs with "&" and needs at least one variable, which the fields added
            // above guarantee.
            string sortedParams = requestSubmitter.Variables.OrderBy(x => x.Key, StringComparer.Ordinal).Select(y => $"{y.Key}={AmazonUrlEncoder.UrlEncode(y.Value ?? string.Empty, false)}").Aggregate((x, y) => $"{x}&{y}");
            // The signed string is the verb, host, resource path and sorted parameters, each on
            // its own line, keyed with the decrypted SecretKey.
            string signature = AmazonMwsSigner.Sign($"{requestVerbText}\n{requestSubmitter.Uri.Host}\n{resourcePath}\n{sortedParams}", Decrypt(credentials.SecretKey), SignatureMethod.HmacSHA256);

            // Add signature
            requestSubmitter.Variables.Add("signature", signature);
        }

        /// <summary>
        /// Look for and throw an exception if response failed decoding to XML or that Amazon is indicating an error
        /// </summary>
        private static void CheckForUnsuccessfulResponse(AmazonMwsApiCall apiCall, HttpResponse response, AmazonMwsRequest credentials)
        {
            // Error elements are looked up in the call's response namespace, so an Error element
            // in another namespace is not found and the reply counts as successful.
            XNamespace ns = credentials.GetResponseNamespace(apiCall);
            string responseContent = response.ReadResult();
            try
            {
                // Only the first Error element is used; a missing Code or Message child casts to
                // null rather than throwing.
                KeyValuePairError<string, string> error = XDocument.Parse(responseContent)
                    .Descendants(ns + "Error")
                    .Select(e => new KeyValuePairError<string, string>((string) e.Element(ns + "Code"), (string) e.Element(ns + "Message")))
                    .FirstOrDefault();

                if (error != null)
                {
                    throw new AmazonSFPShippingException(error.Message, error.Code);
                }
            }
            catch (XmlException)
            {
                // A body that is not well-formed XML always fails here, whatever the HTTP status
                // was.
                string message = $"ApiCall: {apiCall} - Amazon did not respond with an expected error message";

                throw new AmazonSFPShippingException(message);
            }
        }

        /// <summary>
        /// Setup the HTTP Request Submitter with the shipment request details
        /// </summary>
        private static void SetupRequestSubmitter(HttpRequest2 requestSubmitter, ShipmentCreateRequest request)
        {
            // The same shipment fields are used for both GetRates and CreateShipment.
            requestSubmitter.Variables.Add("AmazonOrderId", request.AmazonOrderId);
            requestSubmitter.Variables.Add("ShipDate", ToStringFormat(request.ShipDate));
            AddItems(requestSubmitter, request);
            AddShipFromAddress(requestSubmitter, request);
            AddPackageDetails(requestSubmitter, request);
            AddShippingServiceOptions(requestSubmitter, request);
            AddLabelCustomization(requestSubmitter, request);
        }

        /// <summary>
        /// Add the shipping service options to the request submitter
        /// </summary>
        private static void AddShippingServiceOptions(HttpRequest2 requestSubmitter, ShipmentCreateRequest request)
        {
            // The boolean is lowercased, so true is sent as "true", not "True".
            requestSubmitter.Variables.Add("CarrierWillPickUp", request.ShippingServiceOptions.CarrierWillPickUp.ToString().ToLowerInvariant());
            requestSubmitter.Variables.Add("DeliveryExperience", request.ShippingServiceOptions.DeliveryExperience);
            // Invariant culture keeps a dot as the decimal separator whatever the machine's
            // locale.
            requestSubmitter.Variables.Add("DeclaredValue.Amount", request.ShippingServiceOptions.DeclaredValue.Amount.ToString(CultureInfo.InvariantCulture));
            requestSubmitter.Variables.Add("DeclaredValue.CurrencyCode", request.ShippingServiceOptions.DeclaredValue.CurrencyCode);

            // Only the exact value "ZPL203" is sent; for any other format no LabelFormat variable
            // is added.
            if (request.ShippingServiceOptions.LabelFormat == "ZPL203")
            {
                requestSubmitter.Variables.Add("LabelFormat", request.ShippingServiceOptions.LabelFormat);
            }
        }

        /// <summary>
        /// Add the custom label text to the request submitter when there is any
        /// </summary>
        private static void AddLabelCustomization(HttpRequest2 requestSubmitter, ShipmentCreateRequest request)
        {
            // The comparison to false skips the variable when the customization or its text is
            // null, and also when the text is blank.
            if (request.LabelCustomization?.CustomTextForLabel?.IsNullOrWhiteSpace() == false)
            {
                // The custom text is sent lowercased.
                requestSubmitter.Variables.Add("CustomTextForLabel", request.LabelCustomization.CustomTextForLabel.ToLowerInvariant());
            }
        }

        /// <summary>
        /// Add the package dimensions and weight to the request submitter
        /// </summary>
        private static void AddPackageDetails(HttpRequest2 requestSubmitter, ShipmentCreateRequest request)
        {
            requestSubmitter.Variables.Add("PackageDimensions.Length", request.PackageDimensions.Length.ToString(CultureInfo.InvariantCulture));
            requestSubmitter.Variables.Add("PackageDimensions.Width", request.PackageDimensions.Width.ToString(CultureInfo.InvariantCulture));
            requestSubmitter.Variables.Add("PackageDimensions.Height", request.PackageDimensions.Height.ToString(CultureInfo.InvariantCulture));
            // Dimensions are sent as given and labelled as inches; no conversion is done.
            requestSubmitter.Variables.Add("PackageDimensions.Unit", "inches");

            // Weight is sent in ounces
            requestSubmitter.Variables.Add("Weight.Value", (request.Weight * 16d).ToString(CultureInfo.InvariantCulture));
            requestSubmitter.Variables.Add("Weight.Unit", "ounces");
        }

        /// <summary>
        /// Add the ship from address to the request submitter
        /// </summary>
        private static void AddShipFromAddress(HttpRequest2 requestSubmitter, ShipmentCreateRequest request)
        {
            // Optional address fields are left out entirely when blank, so they are neither sent
            // nor signed.
            if (!string.IsNullOrWhiteSpace(request.ShipFromAddress.Name))
            {
                requestSubmitter.Variables.Add("ShipFromAddress.Name", request.ShipFromAddress.Name);
            }

            if (!string.IsNullOrWhiteSpace(request.ShipFromAddress.AddressLine1))
            {
                requestSubmitter.Variables.Add("ShipFromAddress.AddressLine1", request.ShipFromAddress.AddressLine1);
            }

            if (!string.IsNullOrWhiteSpace(request.ShipFromAddress.AddressLine2))
            {
                requestSubmitter.Variables.Add("ShipFromAddress.AddressLine2", request.ShipFromAddress.AddressLine2);
            }

            if (!string.IsNullOrWhiteSpace(request.ShipFromAddress.AddressLine3))
            {
                requestSubmitter.Variables.Add("ShipFromAddress.AddressLine3", request.ShipFromAddress.AddressLine3);
            }

            // City, state, postal code and country are always added, even when empty.
            requestSubmitter.Variables.Add("ShipFromAddress.City", request.ShipFromAddress.City);
            requestSubmitter.Variables.Add("ShipFromAddress.StateOrProvinceCode", request.ShipFromAddress.StateOrProvinceCode);
            requestSubmitter.Variables.Add("ShipFromAddress.PostalCode", request.ShipFromAddress.PostalCode);
            requestSubmitter.Variables.Add("ShipFromAddress.CountryCode", request.ShipFromAddress.CountryCode);

            if (!string.IsNullOrWhiteSpace(request.ShipFromAddress.Email))
            {
                requestSubmitter.Variables.Add("ShipFromAddress.Email", request.ShipFromAddress.Email);
            }

            if (!string.IsNullOrWhiteSpace(request.ShipFromAddress.Phone))
            {
                requestSubmitter.Variables.Add("ShipFromAddress.Phone", request.ShipFromAddress.Phone);
            }
        }

        /// <summary>
        /// Add the order items to the request submitter
        /// </summary>
        private static void AddItems(HttpRequest2 requestSubmitter, ShipmentCreateRequest request)
        {
            // Item indexes start at 1, so the first item is sent as "Item.1.OrderItemId" and
            // "Item.1.Quantity".
            int itemNumber = 1;

            foreach (OrderItemRequest item in request.ItemList)
            {
                string orderItemIdKey = string.Format("Item.{0}.OrderItemId", itemNumber);
                string quantityKey = string.Format("Item.{0}.Quantity", itemNumber);

                requestSubmitter.Variables.Add(orderItemIdKey, item.OrderItemId);
                // Quantity uses the current culture's ToString, unlike the invariant-culture
                // numbers used elsewhere.
                requestSubmitter.Variables.Add(quantityKey, item.Quantity.ToString());

                itemNumber++;
            }
        }

        /// <summary>
        /// Amazon requires date format to be of UTC but without timezone but preserving fractional seconds
        /// </summary>
        private static string ToStringFormat(DateTime date) => date.ToString("yyyy-MM-ddTHH\\:mm\\:ss.fffffffZ");
    }
}
